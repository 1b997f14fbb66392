/*
 * Edits drink-dispenser options kept in one record of the program data loaded by
 * FileHandler.GetDescriptor(22, 2). The constructor fills translated texts and the two protocol
 * items first. The Load handler then parses every record into GeneralPGM, and SetPGMValue copies
 * record 39's bits and digits into the bool and int fields and their controls. While the dialog is
 * open, the CheckedChanged and cancel-entry handlers keep those fields in step with the controls.
 * On OK, GetPGMValue writes the fields back into the record, and the whole list goes to
 * FileHandler.ChangeFieldPGMRecs with only index 39 named as changed.
 */
#region Using Directives

using JalleTec.Language;
using JalleTec.Tools;

using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

#endregion

namespace JalleTec.Views
{
  public partial class DispenseSetting : Form
  {
    #region Constants ---------------------------------------
    /// <summary>
    /// Record indexes into GeneralPGM; of these, only GENERALDRINKPGM (39) is read or written by
    /// this form.
    /// </summary>
    private const int GENERALPGM = 0;
    private const int GENERALSTOCKPGM = 4;
    private const int GENERALTIMEATTEND = 5;
    private const int GENERALKEYPGM = 9;
    private const int GENERALTIMERPGM = 31;
    private const int GENERALDRINKPGM = 39;
    private const int GENERALHOTEL = 44;
    private const int GENERALCUSTOMER = 64;
    #endregion ----------------------------------------------

    #region Variables and Constructures ---------------------

    /// <summary>
    /// Mirrors of the check boxes, kept current by the CheckedChanged handlers and written back
    /// into the record by GetPGMValue.
    /// </summary>
    private bool IsUseDebitSystem;
    private bool IsUseClerkCredit;
    private bool IsSendClerkInfo;
    private bool IsSendCheckInfo;
    private bool IsWMFClearAllCredits;
    /// <summary>
    /// Cancel attempt count, held to the range 0 to 9 by CancelEntry_MouseLeave so it fits the
    /// single digit it is stored in.
    /// </summary>
    private int GetWMFBreakTimes;

    /// General
    private List<EBCD> GeneralPGM = new List<EBCD>();
    #endregion ----------------------------------------------

    #region Constructures and Loading Functions -------------
    public DispenseSetting()
    {
      InitializeComponent();
      // Runs before Load, so the protocol combo box already has its two items when SetPGMValue
      // sets SelectedIndex.
      SetTextLanguage();
    }

    private void SystemSetting_Load(object sender, System.EventArgs e)
    {
      var rec = FileHandler.GetDescriptor(22, 2);
      // Clearing first rebuilds the list from scratch on each load; positions follow the order
      // GetDescriptor returns, so index 39 needs at least 40 records.
      GeneralPGM.Clear();

      foreach (var r in rec)
      {
        EBCD data = new EBCD();
        data.fromFormatedString(System.Text.Encoding.ASCII.GetBytes(r));
        GeneralPGM.Add(data);
      }

      SetPGMValue();
    }
    #endregion ----------------------------------------------

    #region Language ----------------------------------------

    /// <summary>
    /// Set the language for all texts.
    /// </summary>
    private void SetTextLanguage()
    {
      // Text ids are taken in sequence from 1170: title 1170, protocol label 1171, combo items
      // 1172 and 1173, the five check boxes 1174 to 1178 and the cancel label 1179; reordering
      // these steps shifts every later text.
      int LangIdentifier = 1170;

      //Window Name
      this.Text = LangHandler.GetFieldString(LangIdentifier++);

      //Protocol type
      ProtocolLabel.Text = LangHandler.GetFieldString(LangIdentifier++);
      ProtocolSelectSpinner.Items.Clear();
      ProtocolSelectSpinner.Items.Add(LangHandler.GetFieldString(LangIdentifier++));
      ProtocolSelectSpinner.Items.Add(LangHandler.GetFieldString(LangIdentifier++));

      //Use Debit System
      UseDebitSystem.Text = LangHandler.GetFieldString(LangIdentifier++);

      //Use clerk credit system
      UseClerkCredit.Text = LangHandler.GetFieldString(LangIdentifier++);

      //Send Clerk info
      SendClerkInfo.Text = LangHandler.GetFieldString(LangIdentifier++);

      //Send check info
      SendCheckInfo.Text = LangHandler.GetFieldString(LangIdentifier++);

      //Clear all credits
      WMFClearAllCredits.Text = LangHandler.GetFieldString(LangIdentifier++);

      //Cancel timer
      CancelLabel.Text = LangHandler.GetFieldString(LangIdentifier++);
    }
    #endregion ----------------------------------------------

    #region Values and Data ---------------------------------

    /// <summary>
    /// Get Values from Certain List.
    /// </summary>
    private void SetPGMValue()
    {
      // Only two items exist, so the stored digit must be 0 or 1 for the ComboBox to accept it as
      // an index.
      ProtocolSelectSpinner.SelectedIndex = GeneralPGM[GENERALDRINKPGM].GetDigitData(10, 1);

      IsUseDebitSystem = GeneralPGM[GENERALDRINKPGM].GetBitData(1, 1);
      IsUseClerkCredit = GeneralPGM[GENERALDRINKPGM].GetBitData(1, 2);
      IsSendClerkInfo = GeneralPGM[GENERALDRINKPGM].GetBitData(2, 1);
      IsSendCheckInfo = GeneralPGM[GENERALDRINKPGM].GetBitData(2, 2);
      IsWMFClearAllCredits = GeneralPGM[GENERALDRINKPGM].GetBitData(3, 1);

      GetWMFBreakTimes = GeneralPGM[GENERALDRINKPGM].GetDigitData(4, 1);

      // Write Values
      UseDebitSystem.Checked = IsUseDebitSystem;
      // Each Checked assignment raises CheckedChanged when the value differs, and that handler
      // copies the same value back into its field, so fields and boxes stay equal.
      UseClerkCredit.Checked = IsUseClerkCredit;
      SendClerkInfo.Checked = IsSendClerkInfo;
      SendCheckInfo.Checked = IsSendCheckInfo;
      WMFClearAllCredits.Checked = IsWMFClearAllCredits;
      // Shows the stored digit; CancelEntry_MouseLeave parses this text again before saving.
      CancelEntry.Text = GetWMFBreakTimes.ToString();
    }

    /// <summary>
    /// Write Values back to Certain List.
    /// </summary>
    private void GetPGMValue()
    {
      // Positions written here mirror those read in SetPGMValue; changing one without the other
      // would save a value where it is never read back.
      GeneralPGM[GENERALDRINKPGM].SetDigitData(10, 1, ProtocolSelectSpinner.SelectedIndex);

      GeneralPGM[GENERALDRINKPGM].ChangeBitData(IsUseDebitSystem, 1, 1);
      GeneralPGM[GENERALDRINKPGM].ChangeBitData(IsUseClerkCredit, 1, 2);
      GeneralPGM[GENERALDRINKPGM].ChangeBitData(IsSendClerkInfo, 2, 1);
      GeneralPGM[GENERALDRINKPGM].ChangeBitData(IsSendCheckInfo, 2, 2);
      GeneralPGM[GENERALDRINKPGM].ChangeBitData(IsWMFClearAllCredits, 3, 1);

      GeneralPGM[GENERALDRINKPGM].SetDigitData(4, 1, GetWMFBreakTimes);
    }

    #endregion ----------------------------------------------

    #region Basic Handlers ----------------------------------

    /// <summary>
    /// Run after OK button choosed
    /// </summary>
    private void OKButton_Click(object sender, System.EventArgs e)
    {
      //Change GeneralPGM List to store
      CancelEntry_MouseLeave(sender, e);
      // Comes after the cancel text has been parsed again, so a value typed without pressing Enter
      // or leaving the box is still saved.
      GetPGMValue();
      List<int> pgmList = new List<int>();
      pgmList.Add(GENERALDRINKPGM);
      // The full list is passed, with pgmList naming GENERALDRINKPGM as the changed record.
      FileHandler.ChangeFieldPGMRecs(GeneralPGM, 22, 2, pgmList);
      DialogResult = DialogResult.OK;
      Close();
    }

    /// <summary>
    /// If Enter detected update cancel time
    /// </summary>
    private void CancelEntry_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      // KeyCode ignores modifier keys, so Enter commits the value even while Shift or Ctrl is
      // held.
      if (e.KeyCode == Keys.Return)
      {
        CancelEntry_MouseLeave(sender, e);
      }
    }

    /// <summary>
    /// Update cancel time from the entry
    /// </summary>
    private void CancelEntry_MouseLeave(object sender, System.EventArgs e)
    {
      // TryParse leaves 0 in the field when the text is empty or not a number.
      int.TryParse(CancelEntry.Text, out GetWMFBreakTimes);
      // Values above 9 do not fit one digit and are reset to 0; for example 12 becomes 0 while 7
      // stays 7.
      if (GetWMFBreakTimes > 9)
      {
        GetWMFBreakTimes = 0;
      }
      // Writing the text back shows the value that will actually be stored.
      CancelEntry.Text = GetWMFBreakTimes.ToString();
    }

    /// <summary>
    /// Update Debit System in check box
    /// </summary>
    private void UseDebitSystem_CheckedChanged(object sender, System.EventArgs e)
    {
      // Each CheckedChanged handler only copies its box into the matching field; nothing is stored
      // until OK.
      IsUseDebitSystem = UseDebitSystem.Checked;
    }

    /// <summary>
    /// Update clerk credit system in check box
    /// </summary>
    private void UseClerkCredit_CheckedChanged(object sender, System.EventArgs e)
    {
      IsUseClerkCredit = UseClerkCredit.Checked;
    }

    /// <summary>
    /// Update clerk info in check box
    /// </summary>
    private void SendClerkInfo_CheckedChanged(object sender, System.EventArgs e)
    {
      IsSendClerkInfo = SendClerkInfo.Checked;
    }

    /// <summary>
    /// Update check info in check box
    /// </summary>
    private void SendCheckInfo_CheckedChanged(object sender, System.EventArgs e)
    {
      IsSendCheckInfo = SendCheckInfo.Checked;
    }

    /// <summary>
    /// Update WMF clear credit in check box
    /// </summary>
    private void WMFClearAllCredits_CheckedChanged(object sender, System.EventArgs e)
    {
      IsWMFClearAllCredits = WMFClearAllCredits.Checked;
    }

    #endregion ----------------------------------------------
  }
}
