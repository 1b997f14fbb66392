using System.ComponentModel;
using System.Windows.Forms;

namespace JalleTec.Views
{
  partial class DispenseSetting
  {
    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Vom Windows Form-Designer generierter Code

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DispenseSetting));
      this.OKButton = new System.Windows.Forms.Button();
      this.UseDebitSystem = new System.Windows.Forms.CheckBox();
      this.CancelEntry = new System.Windows.Forms.TextBox();
      this.CancelLabel = new System.Windows.Forms.Label();
      this.UseClerkCredit = new System.Windows.Forms.CheckBox();
      this.ProtocolSelectSpinner = new System.Windows.Forms.ComboBox();
      this.ProtocolLabel = new System.Windows.Forms.Label();
      this.SendCheckInfo = new System.Windows.Forms.CheckBox();
      this.SendClerkInfo = new System.Windows.Forms.CheckBox();
      this.WMFClearAllCredits = new System.Windows.Forms.CheckBox();
      this.SuspendLayout();
      // 
      // OKButton
      // 
      this.OKButton.Location = new System.Drawing.Point(12, 143);
      this.OKButton.Name = "OKButton";
      this.OKButton.Size = new System.Drawing.Size(471, 48);
      this.OKButton.TabIndex = 0;
      this.OKButton.Text = "OK";
      this.OKButton.UseVisualStyleBackColor = true;
      this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
      // 
      // UseDebitSystem
      // 
      this.UseDebitSystem.AutoSize = true;
      this.UseDebitSystem.Location = new System.Drawing.Point(12, 39);
      this.UseDebitSystem.Name = "UseDebitSystem";
      this.UseDebitSystem.Size = new System.Drawing.Size(110, 17);
      this.UseDebitSystem.TabIndex = 2;
      this.UseDebitSystem.Text = "Use Debit System";
      this.UseDebitSystem.UseVisualStyleBackColor = true;
      this.UseDebitSystem.CheckedChanged += new System.EventHandler(this.UseDebitSystem_CheckedChanged);
      // 
      // CancelEntry
      // 
      this.CancelEntry.Location = new System.Drawing.Point(12, 107);
      this.CancelEntry.Margin = new System.Windows.Forms.Padding(2);
      this.CancelEntry.Name = "CancelEntry";
      this.CancelEntry.Size = new System.Drawing.Size(104, 20);
      this.CancelEntry.TabIndex = 43;
      this.CancelEntry.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CancelEntry_KeyDown);
      this.CancelEntry.MouseLeave += new System.EventHandler(this.CancelEntry_MouseLeave);
      // 
      // CancelLabel
      // 
      this.CancelLabel.AutoSize = true;
      this.CancelLabel.Location = new System.Drawing.Point(122, 110);
      this.CancelLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.CancelLabel.Name = "CancelLabel";
      this.CancelLabel.Size = new System.Drawing.Size(119, 13);
      this.CancelLabel.TabIndex = 42;
      this.CancelLabel.Text = "Send Attempt till Cancel";
      // 
      // UseClerkCredit
      // 
      this.UseClerkCredit.AutoSize = true;
      this.UseClerkCredit.Location = new System.Drawing.Point(275, 39);
      this.UseClerkCredit.Name = "UseClerkCredit";
      this.UseClerkCredit.Size = new System.Drawing.Size(113, 17);
      this.UseClerkCredit.TabIndex = 52;
      this.UseClerkCredit.Text = "Send Clerk Credits";
      this.UseClerkCredit.UseVisualStyleBackColor = true;
      this.UseClerkCredit.CheckedChanged += new System.EventHandler(this.UseClerkCredit_CheckedChanged);
      // 
      // ProtocolSelectSpinner
      // 
      this.ProtocolSelectSpinner.FormattingEnabled = true;
      this.ProtocolSelectSpinner.Location = new System.Drawing.Point(12, 12);
      this.ProtocolSelectSpinner.Name = "ProtocolSelectSpinner";
      this.ProtocolSelectSpinner.Size = new System.Drawing.Size(104, 21);
      this.ProtocolSelectSpinner.TabIndex = 53;
      // 
      // ProtocolLabel
      // 
      this.ProtocolLabel.AutoSize = true;
      this.ProtocolLabel.Location = new System.Drawing.Point(122, 15);
      this.ProtocolLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.ProtocolLabel.Name = "ProtocolLabel";
      this.ProtocolLabel.Size = new System.Drawing.Size(73, 13);
      this.ProtocolLabel.TabIndex = 54;
      this.ProtocolLabel.Text = "Protocol Type";
      // 
      // SendCheckInfo
      // 
      this.SendCheckInfo.AutoSize = true;
      this.SendCheckInfo.Location = new System.Drawing.Point(275, 62);
      this.SendCheckInfo.Name = "SendCheckInfo";
      this.SendCheckInfo.Size = new System.Drawing.Size(144, 17);
      this.SendCheckInfo.TabIndex = 56;
      this.SendCheckInfo.Text = "Send Check Open/close";
      this.SendCheckInfo.UseVisualStyleBackColor = true;
      this.SendCheckInfo.CheckedChanged += new System.EventHandler(this.SendCheckInfo_CheckedChanged);
      // 
      // SendClerkInfo
      // 
      this.SendClerkInfo.AutoSize = true;
      this.SendClerkInfo.Location = new System.Drawing.Point(12, 62);
      this.SendClerkInfo.Name = "SendClerkInfo";
      this.SendClerkInfo.Size = new System.Drawing.Size(118, 17);
      this.SendClerkInfo.TabIndex = 55;
      this.SendClerkInfo.Text = "Send Clerk sign on ";
      this.SendClerkInfo.UseVisualStyleBackColor = true;
      this.SendClerkInfo.CheckedChanged += new System.EventHandler(this.SendClerkInfo_CheckedChanged);
      // 
      // WMFClearAllCredits
      // 
      this.WMFClearAllCredits.AutoSize = true;
      this.WMFClearAllCredits.Location = new System.Drawing.Point(12, 85);
      this.WMFClearAllCredits.Name = "WMFClearAllCredits";
      this.WMFClearAllCredits.Size = new System.Drawing.Size(136, 17);
      this.WMFClearAllCredits.TabIndex = 57;
      this.WMFClearAllCredits.Text = "Clear all credits after Zs";
      this.WMFClearAllCredits.UseVisualStyleBackColor = true;
      this.WMFClearAllCredits.CheckedChanged += new System.EventHandler(this.WMFClearAllCredits_CheckedChanged);
      // 
      // DispenseSetting
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(495, 204);
      this.Controls.Add(this.WMFClearAllCredits);
      this.Controls.Add(this.SendCheckInfo);
      this.Controls.Add(this.SendClerkInfo);
      this.Controls.Add(this.ProtocolLabel);
      this.Controls.Add(this.ProtocolSelectSpinner);
      this.Controls.Add(this.UseClerkCredit);
      this.Controls.Add(this.CancelEntry);
      this.Controls.Add(this.CancelLabel);
      this.Controls.Add(this.UseDebitSystem);
      this.Controls.Add(this.OKButton);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "DispenseSetting";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Drinkdispenser";
      this.Load += new System.EventHandler(this.SystemSetting_Load);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private Button OKButton;
    private CheckBox UseDebitSystem;
    private TextBox CancelEntry;
    private Label CancelLabel;
    private CheckBox UseClerkCredit;
    private ComboBox ProtocolSelectSpinner;
    private Label ProtocolLabel;
    private CheckBox SendCheckInfo;
    private CheckBox SendClerkInfo;
    private CheckBox WMFClearAllCredits;
  }
}
