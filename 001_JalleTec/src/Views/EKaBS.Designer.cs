using System.ComponentModel;
using System.Windows.Forms;

namespace JalleTec.Views
{
  partial class EKaBS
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EKaBS));
      this.OKButton = new System.Windows.Forms.Button();
      this.checkBoxA4Rct = new System.Windows.Forms.CheckBox();
      this.SuspendLayout();
      // 
      // OKButton
      // 
      this.OKButton.Location = new System.Drawing.Point(12, 59);
      this.OKButton.Name = "OKButton";
      this.OKButton.Size = new System.Drawing.Size(220, 48);
      this.OKButton.TabIndex = 53;
      this.OKButton.Text = "OK";
      this.OKButton.UseVisualStyleBackColor = true;
      this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
      // 
      // checkBoxA4Rct
      // 
      this.checkBoxA4Rct.AutoSize = true;
      this.checkBoxA4Rct.Location = new System.Drawing.Point(12, 22);
      this.checkBoxA4Rct.Name = "checkBoxA4Rct";
      this.checkBoxA4Rct.Size = new System.Drawing.Size(155, 17);
      this.checkBoxA4Rct.TabIndex = 54;
      this.checkBoxA4Rct.Text = "A4 Rechnungen (statt Bon)";
      this.checkBoxA4Rct.UseVisualStyleBackColor = true;
      this.checkBoxA4Rct.CheckedChanged += new System.EventHandler(this.checkBoxA4Rct_CheckedChanged);
      // 
      // EKaBS
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(242, 123);
      this.Controls.Add(this.checkBoxA4Rct);
      this.Controls.Add(this.OKButton);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "EKaBS";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "EKaBS";
      this.Load += new System.EventHandler(this.EKaBS_Load);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private Button OKButton;
    private CheckBox checkBoxA4Rct;
  }
}
