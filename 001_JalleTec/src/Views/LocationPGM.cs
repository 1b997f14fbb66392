/*
 * Shows an "Order Redirection" dialog that edits seven from/to printer pairs and one receipt
 * target, held in the caller's AllPrinter list. The constructor fills every combo box with a blank
 * entry followed by the entries from FileHandler. On Load, the values stored in AllPrinter are
 * selected. On OK, the non-blank selections are copied back and the form closes with
 * DialogResult.OK. The caller must fill AllPrinter with at least sixteen entries after
 * construction and before the form loads; index 14 is never read or written here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JalleTec.Language;
using JalleTec.Tools;

namespace JalleTec.Views
{
    public partial class LocationPGM : Form
    {
        /// <summary>
        /// Pair n uses slot 2n-2 for its from value and 2n-1 for its to value, so pair 3 maps to
        /// slots 4 and 5. The receipt target is slot 15. Edits are made in place, so the caller
        /// sees them in the same list object.
        /// </summary>
        public List<string> AllPrinter = new List<string>();
        public LocationPGM()
        {
            // The controls must exist before SetTextLanguage sets their captions and fills their
            // item lists.
            InitializeComponent();
            SetTextLanguage();
        }
        private void LocationPGM_Load(object sender, EventArgs e)
        {
            // This runs after the constructor has filled the items, so stored values can be
            // matched against them; AllPrinter must therefore be assigned between construction and
            // showing the form.
            SetPGMValue();
        }
        private void OKButton_Click(object sender, EventArgs e)
        {
            // The write-back happens before Close, so a caller that checks for DialogResult.OK
            // after ShowDialog reads the updated list.
            GetPGMValue();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void GetPGMValue()
        {
            // Index 0 is the blank placeholder and -1 means nothing is selected; both fail this
            // test. The slot then keeps its previous value, so picking the blank entry does not
            // clear a stored printer.
            if (FromOrderCombo1.SelectedIndex > 0)
            {
                AllPrinter[0] = FromOrderCombo1.SelectedItem.ToString();
            }
            if (ToOrderCombo1.SelectedIndex > 0)
            {
                AllPrinter[1] = ToOrderCombo1.SelectedItem.ToString();
            }
            if (FromOrderCombo2.SelectedIndex > 0)
            {
                AllPrinter[2] = FromOrderCombo2.SelectedItem.ToString();
            }
            if (ToOrderCombo2.SelectedIndex > 0)
            {
                AllPrinter[3] = ToOrderCombo2.SelectedItem.ToString();
            }
            if (FromOrderCombo3.SelectedIndex > 0)
            {
                AllPrinter[4] = FromOrderCombo3.SelectedItem.ToString();
            }
            if (ToOrderCombo3.SelectedIndex > 0)
            {
                AllPrinter[5] = ToOrderCombo3.SelectedItem.ToString();
            }
            if (FromOrderCombo4.SelectedIndex > 0)
            {
                AllPrinter[6] = FromOrderCombo4.SelectedItem.ToString();
            }
            if (ToOrderCombo4.SelectedIndex > 0)
            {
                AllPrinter[7] = ToOrderCombo4.SelectedItem.ToString();
            }
            if (FromOrderCombo5.SelectedIndex > 0)
            {
                AllPrinter[8] = FromOrderCombo5.SelectedItem.ToString();
            }
            if (ToOrderCombo5.SelectedIndex > 0)
            {
                AllPrinter[9] = ToOrderCombo5.SelectedItem.ToString();
            }
            if (FromOrderCombo6.SelectedIndex > 0)
            {
                AllPrinter[10] = FromOrderCombo6.SelectedItem.ToString();
            }
            if (ToOrderCombo6.SelectedIndex > 0)
            {
                AllPrinter[11] = ToOrderCombo6.SelectedItem.ToString();
            }
            if (FromOrderCombo7.SelectedIndex > 0)
            {
                AllPrinter[12] = FromOrderCombo7.SelectedItem.ToString();
            }
            if (ToOrderCombo7.SelectedIndex > 0)
            {
                AllPrinter[13] = ToOrderCombo7.SelectedItem.ToString();
            }
            if (ToReceiptCombo.SelectedIndex > 0)
            {
                // Slot 14 is skipped, and the receipt target is written to slot 15.
                AllPrinter[15] = ToReceiptCombo.SelectedItem.ToString();
            }
        }
        private void SetPGMValue()
        {
            // Each combo is selected by value, matched by equality against the strings added in
            // SetTextLanguage. Reading slot 15 below throws ArgumentOutOfRangeException if
            // AllPrinter has fewer than sixteen entries.
            FromOrderCombo1.SelectedItem = AllPrinter[0];
            ToOrderCombo1.SelectedItem = AllPrinter[1];
            FromOrderCombo2.SelectedItem = AllPrinter[2];
            ToOrderCombo2.SelectedItem = AllPrinter[3];
            FromOrderCombo3.SelectedItem = AllPrinter[4];
            ToOrderCombo3.SelectedItem = AllPrinter[5];
            FromOrderCombo4.SelectedItem = AllPrinter[6];
            ToOrderCombo4.SelectedItem = AllPrinter[7];
            FromOrderCombo5.SelectedItem = AllPrinter[8];
            ToOrderCombo5.SelectedItem = AllPrinter[9];
            FromOrderCombo6.SelectedItem = AllPrinter[10];
            ToOrderCombo6.SelectedItem = AllPrinter[11];
            FromOrderCombo7.SelectedItem = AllPrinter[12];
            ToOrderCombo7.SelectedItem = AllPrinter[13];
            ToReceiptCombo.SelectedItem = AllPrinter[15];
        }
        private void SetTextLanguage()
        {
            // Three consecutive strings are read starting at LocationPrinter: the window title,
            // then the receipt box caption, then the order box caption. The order of these lines
            // fixes which string lands where.
            int Lang = LangHandler.LocationPrinter;
            Text = LangHandler.GetFieldString(Lang++);
            ReceiptPrinterBox.Text = LangHandler.GetFieldString(Lang++);
            OrderPrinterBox.Text = LangHandler.GetFieldString(Lang++);

            // Duplicates are dropped first, so RemoveAt(3) removes the fourth distinct entry. For
            // example, [a,b,a,c,d] becomes [a,b,c,d] and then [a,b,c]. Fewer than four distinct
            // entries makes RemoveAt throw.
            List<string> listIPAddress = FileHandler.GetDescriptor(24, 1).Distinct().ToList();
            listIPAddress.RemoveAt(3);
            int i = 0;
            // Each combo gets the blank placeholder at index 0 and then the list in order, so list
            // entry k becomes item k+1. GetPGMValue relies on index 0 being this placeholder.
            ToReceiptCombo.Items.Insert(i++, "             ");
            foreach (var item in listIPAddress)
            {
                ToReceiptCombo.Items.Insert(i++, item);
            }
            // i is reset so each combo's items start again at index 0.
            i = 0;
            FromOrderCombo1.Items.Insert(i++, "             ");
            foreach (var item in listIPAddress)
            {
                FromOrderCombo1.Items.Insert(i++, item);
            }
            i = 0;
            ToOrderCombo1.Items.Insert(i++, "             ");
            foreach (var item in listIPAddress)
            {
                ToOrderCombo1.Items.Insert(i++, item);
            }
            i = 0;
            FromOrderCombo2.Items.Insert(i++, "             ");
            foreach (var item in listIPAddress)
            {
                FromOrderCombo2.Items.Insert(i++, item);
            }
            i = 0;
            ToOrderCombo2.Items.Insert(i++, "             ");
            foreach (var item in listIPAddress)
            {
                ToOrderCombo2.Items.Insert(i++, item);
            }
            i = 0;
            FromOrderCombo3.Items.Insert(i++, "             ");
            foreach (var item in listIPAddress)
            {
                FromOrderCombo3.Items.Insert(i++, item);
            }
            i = 0;
            ToOrderCombo3.Items.Insert(i++, "             ");
            foreach (var item in listIPAddress)
            {
                ToOrderCombo3.Items.Insert(i++, item);
            }
            i = 0;
            FromOrderCombo4.Items.Insert(i++, "             ");
            foreach (var item in listIPAddress)
            {
                FromOrderCombo4.Items.Insert(i++, item);
            }
            i = 0;
            ToOrderCombo4.Items.Insert(i++, "             ");
            foreach (var item in listIPAddress)
            {
                ToOrderCombo4.Items.Insert(i++, item);
            }
            i = 0;
            FromOrderCombo5.Items.Insert(i++, "             ");
            foreach (var item in listIPAddress)
            {
                FromOrderCombo5.Items.Insert(i++, item);
            }
            i = 0;
            ToOrderCombo5.Items.Insert(i++, "             ");
            foreach (var item in listIPAddress)
            {
                ToOrderCombo5.Items.Insert(i++, item);
            }
            i = 0;
            FromOrderCombo6.Items.Insert(i++, "             ");
            foreach (var item in listIPAddress)
            {
                FromOrderCombo6.Items.Insert(i++, item);
            }
            i = 0;
            ToOrderCombo6.Items.Insert(i++, "             ");
            foreach (var item in listIPAddress)
            {
                ToOrderCombo6.Items.Insert(i++, item);
            }
            i = 0;
            FromOrderCombo7.Items.Insert(i++, "             ");
            foreach (var item in listIPAddress)
            {
                FromOrderCombo7.Items.Insert(i++, item);
            }
            i = 0;
            // This is the last of the fifteen combos; all of them end with identical item lists,
            // which lets any stored value be matched in any slot.
            ToOrderCombo7.Items.Insert(i++, "             ");
            foreach (var item in listIPAddress)
            {
                ToOrderCombo7.Items.Insert(i++, item);
            }
        }

    }
}
