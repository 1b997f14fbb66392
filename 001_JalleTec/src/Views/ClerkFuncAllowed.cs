/*
 * Shows clerk permissions as a checklist and converts them to and from two EBCD-packed strings.
 * Load fills the list from a range of language strings, then checks items from PGMValue and
 * PGMValue2; OK rebuilds both strings from the check states. The caller sets both properties
 * before showing the form and reads them back after DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using System.Text;
using JalleTec.Language;
using JalleTec.Tools;
namespace JalleTec.Views
{
    public partial class ClerkFuncAllowed : Form
    {

        public String PGMValue { get; set; }
        public String PGMValue2 { get; set; }

        /// <summary>
        /// These values are passed as the second argument of GetBitData and ChangeBitData to select
        /// one of three flags at each position.
        /// </summary>
        public readonly int BIT0 = 1;
        public readonly int BIT1 = 2;
        public readonly int BIT2 = 4;
        public readonly int BIT3 = 8;



        public ClerkFuncAllowed()
        {
            InitializeComponent();
            
        }

        private void ClerkFuncAllowed_Load(object sender, EventArgs e)
        {
            for(int i=LangHandler.ClerkFuncPos; i<=LangHandler.ClerkFuncEnd; i++)
            {
                PermmisionListBox.Items.Add(LangHandler.GetFieldString(i));
            }
            SetCheckListBox();
           
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
             GetCheckListBoxValue();
             this.DialogResult = DialogResult.OK;
             this.Close();
        }
        
        /// <summary>
        /// For k below 60, list item k maps to position k/3+1 and flag k%3 of PGMValue; items from
        /// 60 up use the same formula on k-60 for PGMValue2. For example, item 64 is position 2,
        /// BIT1 of the second string. The first loop needs at least 60 items, while the second
        /// catches the index error, so a shorter list simply stops filling.
        /// </summary>
        private void SetCheckListBox()
        {
           
            var item      = 0;
            var eclass    = new EBCD();
            eclass.fromFormatedString(Encoding.ASCII.GetBytes(this.PGMValue));

            for (int i = 1; i <= 20; i++)
            {
                PermmisionListBox.SetItemChecked(item++,eclass.GetBitData(i, BIT0));
                PermmisionListBox.SetItemChecked(item++,eclass.GetBitData(i, BIT1));
                PermmisionListBox.SetItemChecked(item++,eclass.GetBitData(i, BIT2));
            }
            

            eclass.fromFormatedString(Encoding.ASCII.GetBytes(this.PGMValue2));                            
            for (int i=1; i<=20; i++)
            {
                try
                {
                    PermmisionListBox.SetItemChecked(item++, eclass.GetBitData(i, BIT0));
                    PermmisionListBox.SetItemChecked(item++, eclass.GetBitData(i, BIT1));
                    PermmisionListBox.SetItemChecked(item++, eclass.GetBitData(i, BIT2));
                }
                catch(System.Exception) {}
            }
        }

        private void GetCheckListBoxValue()
        {
            EBCD eclass   = new EBCD();
            int item = 0;
            for (int i = 1; i <= 20; i++)
            {
                eclass.ChangeBitData(PermmisionListBox.GetItemChecked(item++), i, BIT0 );
                eclass.ChangeBitData(PermmisionListBox.GetItemChecked(item++), i, BIT1 );
                eclass.ChangeBitData(PermmisionListBox.GetItemChecked(item++), i, BIT2 );
            }
            PGMValue = eclass.toString(20);


            // A fresh EBCD keeps bits from the first string out of the second.
            eclass = new EBCD();
            for (int i=1; i<=20; i++)
            {
                try
                {
                    eclass.ChangeBitData(PermmisionListBox.GetItemChecked(item++), i, BIT0);
                    eclass.ChangeBitData(PermmisionListBox.GetItemChecked(item++), i, BIT1);
                    eclass.ChangeBitData(PermmisionListBox.GetItemChecked(item++), i, BIT2);
                }
                catch(System.Exception){}
            }
            
            PGMValue2 = eclass.toString(20);

        }

    }
}
