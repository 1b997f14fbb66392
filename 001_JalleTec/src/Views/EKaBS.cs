#region Using Directives

using JalleTec.Language;
using JalleTec.Tools;

using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

#endregion

namespace JalleTec.Views
{
  public partial class EKaBS : Form
  {
    #region Variables and Constructures ---------------------

    /// <summary>
    /// General
    /// </summary>
    private List<EBCD> GeneralPGM = new List<EBCD>();
    #endregion ----------------------------------------------
    #region Constants ---------------------------------------
    /// <summary>
    /// Index of the record in GeneralPGM that holds the A4 invoice flag at bit position (20, 1).
    /// </summary>
    private const int GENERALCLOUD = 46;
    #endregion ----------------------------------------------

    private bool EKaBSAsA4Invoice;
    #region Constructures and Loading Functions -------------
    public EKaBS()
    {
      InitializeComponent();
    }
    #endregion ----------------------------------------------
    #region Basic Handlers ----------------------------------

    /// <summary>
    /// Perform OK button
    /// </summary>
    private void OKButton_Click(object sender, System.EventArgs e)
    {
      //Change GeneralPGM List to store
      GetPGMValue();
      // Only record 46 is listed as changed. This form modifies no other record.
      List<int> pgmList = new List<int>();
      pgmList.Add(GENERALCLOUD);
      FileHandler.ChangeFieldPGMRecs(GeneralPGM, 22, 2, pgmList);

      DialogResult = DialogResult.OK;
      Close();
    }
    /// <summary>
    /// Store data to local page
    /// </summary>
    private void EKaBS_Load(object sender, System.EventArgs e)
    {

      SetTextLanguage();
      //Load all necessary list from program

      var rec = FileHandler.GetDescriptor(22, 2);
      // Clearing first keeps a repeated Load from appending. A record's index equals its
      // descriptor line position.
      GeneralPGM.Clear();

      foreach (var r in rec)
      {
        EBCD data = new EBCD();
        data.fromFormatedString(System.Text.Encoding.ASCII.GetBytes(r));
        GeneralPGM.Add(data);
      }

      SetPGMValue();
    }

    /// <summary>
    /// Set language for buttons
    /// </summary>
    private void SetTextLanguage()
    {
      this.Text = LangHandler.GetFieldString(1352);

      checkBoxA4Rct.Text = LangHandler.GetFieldString(1353);
    }

    /// <summary>
    /// Load value to general PGM
    /// </summary>
    private void SetPGMValue()
    {
      // The chained assignment sets the field and the check box together. The resulting
      // CheckedChanged copies the same value back.
      checkBoxA4Rct.Checked = EKaBSAsA4Invoice = GeneralPGM[GENERALCLOUD].GetBitData(20, 1);
    }

    /// <summary>
    /// Load value from general PGM to local then save to eprom
    /// </summary>
    private void GetPGMValue()
    {
      // Writes the flag into the loaded record only. Nothing reaches storage until
      // ChangeFieldPGMRecs runs in OKButton_Click.
      GeneralPGM[GENERALCLOUD].ChangeBitData(EKaBSAsA4Invoice, 20, 1);
    }
    #endregion ----------------------------------------------

    private void checkBoxA4Rct_CheckedChanged(object sender, System.EventArgs e)
    {
      EKaBSAsA4Invoice = checkBoxA4Rct.Checked;
    }
  }
}
