using System.ComponentModel;
using System.Windows.Forms;

namespace JalleTec.Views
{
  partial class GeneralFloorplan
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeneralFloorplan));
      this.OKButton = new System.Windows.Forms.Button();
      this.KeyTypeLabel = new System.Windows.Forms.Label();
      this.KeyTypeComboBox = new System.Windows.Forms.ComboBox();
      this.ClerkReminderLabel = new System.Windows.Forms.Label();
      this.ReminderNumberBox = new System.Windows.Forms.TextBox();
      this.SuspendLayout();
      // 
      // OKButton
      // 
      this.OKButton.Location = new System.Drawing.Point(12, 95);
      this.OKButton.Name = "OKButton";
      this.OKButton.Size = new System.Drawing.Size(326, 48);
      this.OKButton.TabIndex = 51;
      this.OKButton.Text = "OK";
      this.OKButton.UseVisualStyleBackColor = true;
      this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
      // 
      // KeyTypeLabel
      // 
      this.KeyTypeLabel.AutoSize = true;
      this.KeyTypeLabel.Location = new System.Drawing.Point(21, 24);
      this.KeyTypeLabel.Name = "KeyTypeLabel";
      this.KeyTypeLabel.Size = new System.Drawing.Size(108, 13);
      this.KeyTypeLabel.TabIndex = 56;
      this.KeyTypeLabel.Text = "Additional Information";
      // 
      // KeyTypeComboBox
      // 
      this.KeyTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.KeyTypeComboBox.FormattingEnabled = true;
      this.KeyTypeComboBox.Location = new System.Drawing.Point(178, 24);
      this.KeyTypeComboBox.Name = "KeyTypeComboBox";
      this.KeyTypeComboBox.Size = new System.Drawing.Size(146, 21);
      this.KeyTypeComboBox.TabIndex = 55;
      // 
      // ClerkReminderLabel
      // 
      this.ClerkReminderLabel.AutoSize = true;
      this.ClerkReminderLabel.Location = new System.Drawing.Point(21, 60);
      this.ClerkReminderLabel.Name = "ClerkReminderLabel";
      this.ClerkReminderLabel.Size = new System.Drawing.Size(79, 13);
      this.ClerkReminderLabel.TabIndex = 53;
      this.ClerkReminderLabel.Text = "Clerk Reminder";
      // 
      // ReminderNumberBox
      // 
      this.ReminderNumberBox.Location = new System.Drawing.Point(178, 59);
      this.ReminderNumberBox.Name = "ReminderNumberBox";
      this.ReminderNumberBox.Size = new System.Drawing.Size(146, 20);
      this.ReminderNumberBox.TabIndex = 52;
      this.ReminderNumberBox.Text = "0";
      this.ReminderNumberBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.ReminderNumberBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReminderNumberBox_KeyDown);
      this.ReminderNumberBox.MouseLeave += new System.EventHandler(this.ReminderNumberBox_MouseLeave);
      // 
      // Floorplan
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(355, 161);
      this.Controls.Add(this.KeyTypeLabel);
      this.Controls.Add(this.KeyTypeComboBox);
      this.Controls.Add(this.ClerkReminderLabel);
      this.Controls.Add(this.ReminderNumberBox);
      this.Controls.Add(this.OKButton);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "Floorplan";
      this.Text = "Floorplan";
      this.Load += new System.EventHandler(this.Floorplan_Load);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private Button OKButton;
    private Label KeyTypeLabel;
    private ComboBox KeyTypeComboBox;
    private Label ClerkReminderLabel;
    private TextBox ReminderNumberBox;
  }
}
