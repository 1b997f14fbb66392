/*
 * Edits floor-plan key options held in record 41 of the program data from
 * FileHandler.GetDescriptor(22, 2). On Load the texts and combo items are filled, every record is
 * parsed into GeneralPGM, and SetPGMValue turns four flags into one combo selection and a
 * two-digit reminder into the text box. On OK, GetPGMValue turns the selection back into at most
 * one set flag, parses the reminder again and writes both into the record. The list is then saved
 * with only index 41 named as changed.
 */
using JalleTec.Language;
using JalleTec.Tools;

using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace JalleTec.Views
{
  public partial class GeneralFloorplan : Form
  {
    /// <summary>
    /// Four flags shown as a single combo box choice; after a save at most one of them is true.
    /// </summary>
    private bool DoFloorPlanKeyWithSubTotal;
    private bool DoFloorPlanKeyWithClerk;
    private bool DoFloorPlanKeyWithOrderTime;
    private bool DoFloorPlanKeyWithOpenTime;
    /// <summary>
    /// Reminder value, held to two digits by ReminderNumberBox_MouseLeave.
    /// </summary>
    private int GetFloorPlanRememberTime;

    /// <summary>
    /// General
    /// </summary>
    private List<EBCD> GeneralPGM = new List<EBCD>();

    private const int GENERALFLOORPGM = 41;

    public GeneralFloorplan()
    {
      InitializeComponent();
    }

    private void Floorplan_Load(object sender, EventArgs e)
    {
      // Must run before SetPGMValue so the combo box has its five items when SelectedIndex is set.
      SetTextLanguage();
      var rec = FileHandler.GetDescriptor(22, 2);
      GeneralPGM.Clear();

      foreach (var r in rec)
      {
        EBCD data = new EBCD();
        data.fromFormatedString(Encoding.ASCII.GetBytes(r));
        GeneralPGM.Add(data);
      }

      SetPGMValue();
    }

    private void SetTextLanguage()
    {
      // Item 0 uses text 299; the label takes 1248, items 1 to 4 take 1249 to 1252 and the
      // reminder label 1253. Item order must match the index cases in SetPGMValue and GetPGMValue.
      int LangIdentifier = 1248;
      this.Text = LangHandler.GetFieldString(1234);

      KeyTypeLabel.Text = LangHandler.GetFieldString(LangIdentifier++);
      KeyTypeComboBox.Items.Clear();
      KeyTypeComboBox.Items.Add(LangHandler.GetFieldString(299));
      KeyTypeComboBox.Items.Add(LangHandler.GetFieldString(LangIdentifier++));
      KeyTypeComboBox.Items.Add(LangHandler.GetFieldString(LangIdentifier++));
      KeyTypeComboBox.Items.Add(LangHandler.GetFieldString(LangIdentifier++));
      KeyTypeComboBox.Items.Add(LangHandler.GetFieldString(LangIdentifier++));

      ClerkReminderLabel.Text = LangHandler.GetFieldString(LangIdentifier++);
    }

    private void SetPGMValue()
    {
      DoFloorPlanKeyWithSubTotal = GeneralPGM[GENERALFLOORPGM].GetBitData(1, 1);
      DoFloorPlanKeyWithClerk = GeneralPGM[GENERALFLOORPGM].GetBitData(1, 2);
      DoFloorPlanKeyWithOrderTime = GeneralPGM[GENERALFLOORPGM].GetBitData(1, 4);
      DoFloorPlanKeyWithOpenTime = GeneralPGM[GENERALFLOORPGM].GetBitData(2, 1);

      GetFloorPlanRememberTime = GeneralPGM[GENERALFLOORPGM].GetDigitData(10, 2);

      // Flags are tested in a fixed order, so if several bits are set the first wins: with (1,1)
      // and (2,1) both set, index 1 is shown and a save then clears (2,1).
      if (DoFloorPlanKeyWithSubTotal)
      {
        KeyTypeComboBox.SelectedIndex = 1;
      }
      else if (DoFloorPlanKeyWithClerk)
      {
        KeyTypeComboBox.SelectedIndex = 2;
      }
      else if (DoFloorPlanKeyWithOrderTime)
      {

        KeyTypeComboBox.SelectedIndex = 3;
      }
      else if (DoFloorPlanKeyWithOpenTime)
      {
        KeyTypeComboBox.SelectedIndex = 4;
      }
      else
      {
        KeyTypeComboBox.SelectedIndex = 0;
      }

      this.ReminderNumberBox.Text = GetFloorPlanRememberTime.ToString();
    }

    private void GetPGMValue()
    {
      // All four are cleared first, so the chosen index sets exactly one flag and index 0 or -1
      // sets none.
      DoFloorPlanKeyWithSubTotal = DoFloorPlanKeyWithClerk = DoFloorPlanKeyWithOrderTime = DoFloorPlanKeyWithOpenTime = false;

      switch (KeyTypeComboBox.SelectedIndex)
      {
        case 1:
          DoFloorPlanKeyWithSubTotal = true;
          break;
        case 2:
          DoFloorPlanKeyWithClerk = true;
          break;
        case 3:
          DoFloorPlanKeyWithOrderTime = true;
          break;
        case 4:
          DoFloorPlanKeyWithOpenTime = true;
          break;
        default:
          break;
      }

      GeneralPGM[GENERALFLOORPGM].ChangeBitData(DoFloorPlanKeyWithSubTotal, 1, 1);
      GeneralPGM[GENERALFLOORPGM].ChangeBitData(DoFloorPlanKeyWithClerk, 1, 2);
      GeneralPGM[GENERALFLOORPGM].ChangeBitData(DoFloorPlanKeyWithOrderTime, 1, 4);
      GeneralPGM[GENERALFLOORPGM].ChangeBitData(DoFloorPlanKeyWithOpenTime, 2, 1);

      // Parses the box again so text typed without Enter or leaving the box is still saved.
      ReminderNumberBox_MouseLeave(ReminderNumberBox, EventArgs.Empty);
      GeneralPGM[GENERALFLOORPGM].SetDigitData(10, 2, GetFloorPlanRememberTime);
    }

    /// <summary>
    /// Change General PGM List to store when press okay button.
    /// </summary>
    private void OKButton_Click(object sender, System.EventArgs e)
    {
      //Change GeneralPGM List to store
      GetPGMValue();
      List<int> pgmList = new List<int>();
      pgmList.Add(GENERALFLOORPGM);
      FileHandler.ChangeFieldPGMRecs(GeneralPGM, 22, 2, pgmList);
      DialogResult = DialogResult.OK;
      Close();
    }

    private void ReminderNumberBox_MouseLeave(object sender, System.EventArgs e)
    {
      if (int.TryParse(ReminderNumberBox.Text, out GetFloorPlanRememberTime))
      {
        // Keeps the last two digits to fit the two-digit field, for example 123 becomes 23.
        GetFloorPlanRememberTime %= 100;
      }
      else
      {
        // Empty or non-numeric text stores 0.
        GetFloorPlanRememberTime = 0;
      }
      ReminderNumberBox.Text = GetFloorPlanRememberTime.ToString();
    }

    private void ReminderNumberBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      // KeyData includes modifier keys, so only a bare Enter commits; Shift+Enter does not.
      if (e.KeyData == Keys.Return)
      {
        ReminderNumberBox_MouseLeave(sender, e);
      }
    }
  }
}
