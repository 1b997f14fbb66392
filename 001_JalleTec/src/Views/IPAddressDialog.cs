/*
 * Lets the user pick, add, rename or delete an address and its till name, kept as "address;name"
 * lines in Config\IPAddress.CFG under the current directory. The constructor reads the file into
 * AllIPAddress and fills both combo boxes in the same order, so one index names the same entry in
 * all three lists, and every add, delete and selection keeps that alignment. IPSelect carries the
 * current index between handlers. The file is rewritten from AllIPAddress only when OK is clicked,
 * after which IPAddress holds the chosen text.
 */
using JalleTec.Language;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace JalleTec.Views
{
    public partial class IPAddressDialog : Form
    {
        /// <summary>
        /// Index of the current entry, shared by AllIPAddress and both combo boxes; stays 0 when
        /// the constructor finds no match.
        /// </summary>
        private int IPSelect;
        public string IPAddress { get; set; }
        /// <summary>
        /// Backing list for both combo boxes: item n of each box shows a field of AllIPAddress[n].
        /// </summary>
        public List<IPAdresses> AllIPAddress = new List<IPAdresses>();
        /// <summary>
        /// One config line: the address before the first semicolon and the till name after it.
        /// </summary>
        public class IPAdresses
        {
            public string IPAdress { get; set; }
            public string Name { get; set; }
        }
        /// <summary>
        /// True only while the constructor fills the boxes, so the SelectedIndexChanged handlers
        /// neither mirror selections nor move IPSelect during set-up.
        /// </summary>
        private bool IsStart = true;

        public IPAddressDialog(string myIPAddress)
        {
            InitializeComponent();
            // Three consecutive language strings from IPAddressPos give the title, the IP label
            // and the OK text; the till label uses a fixed position.
            int Pos = LangHandler.IPAddressPos;

            Text = LangHandler.GetFieldString(Pos++);
            IPLabel.Text = LangHandler.GetFieldString(Pos++);
            OKButton.Text = LangHandler.GetFieldString(Pos++);
            tillLabel.Text = LangHandler.GetFieldString(1000 + 342);

            ipInputBox.Items.Clear();
            tillSelectBox.Items.Clear();
            AllIPAddress.AddRange(GetIPAddresses());

            int i = 0;

            // If several entries carry myIPAddress, the last one wins; with no match IPSelect
            // stays 0, the first entry.
            foreach(var ip in AllIPAddress)
            {
                if (myIPAddress.Equals(ip.IPAdress))
                    IPSelect = i;

                ipInputBox.Items.Add(ip.IPAdress);
                tillSelectBox.Items.Add(ip.Name);

                i++;
            }

            // Setting SelectedIndex on empty boxes would throw, so an empty file leaves both
            // unselected.
            if (ipInputBox.Items.Count > 0)
            {
                ipInputBox.SelectedIndex = IPSelect;
                tillSelectBox.SelectedIndex = IPSelect;
            }

            IsStart = false;
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;

            // Saves the whole list, with any added, renamed or deleted entries, then hands back
            // whatever text is in the IP box.
            WritePAddresses();

            IPAddress = ipInputBox.Text;

            Close();
        }

        public static bool IsTextAValidIPAddress(string text)
        {
            bool isValidIp = true;
            string[] components = text.Split(new string[] { "." }, StringSplitOptions.None);

            // Ensure 4 components
            isValidIp &= components.Length == 4;

            // Ensure all components are bytes
            if (isValidIp)
            {
                for (int i = 0; i < 4; i++)
                {
                    byte isValidByte;
                    isValidIp &= byte.TryParse(components[i], out isValidByte);
                }
            }

            // Runs even when the part count is wrong; splitting always yields at least one
            // element, so components[0] exists.
            byte FirstFour;
            byte.TryParse(components[0], out FirstFour);
            if (FirstFour == 127)
                isValidIp = false;

            return isValidIp;
        }

        /// <summary>
        /// Reads the config file into a new list, creating the Config folder if absent and
        /// returning an empty list when the file does not exist.
        /// </summary>
        public List<IPAdresses> GetIPAddresses()
        {
            List<IPAdresses> IPAddresses = new List<IPAdresses>();

            string Dir = Directory.GetCurrentDirectory() + "\\Config";
            if (!Directory.Exists(Dir))
            {
                Directory.CreateDirectory(Dir);
            }
            string CFGFile = Dir + "\\IPAddress.CFG";
            if (!File.Exists(CFGFile))
            {
                return IPAddresses;
            }

            foreach (string line in File.ReadLines(CFGFile))
            {
                string[] values = line.Split(';');
                IPAdresses address = new IPAdresses();
                address.IPAdress = values[0];
                if (values.Length>1)
                    address.Name = values[1];
                else
                    address.Name = "----------";

                // A repeated address keeps the first line read; later lines with that address are
                // dropped, names included.
                if (IPAddresses.Find(x => x.IPAdress.Equals(address.IPAdress)) == null)
                    IPAddresses.Add(address);
            }

            return IPAddresses;
        }

        /// <summary>
        /// Rewrites the file from scratch in AllIPAddress order, one line per entry; an empty list
        /// leaves no file, which GetIPAddresses reads back as an empty list.
        /// </summary>
        public void WritePAddresses()
        {
            string Dir = Directory.GetCurrentDirectory() + "\\Config";
            if (!Directory.Exists(Dir))
            {
                Directory.CreateDirectory(Dir);
            }
            string CFGFile = Dir + "\\IPAddress.CFG";
            if (File.Exists(CFGFile))
            {
                File.Delete(CFGFile);
            }

            foreach (IPAdresses address in AllIPAddress)
            {
                string line = address.IPAdress + ";"+address.Name+"\n";
                File.AppendAllText(CFGFile, line);
            }
        }

        /// <summary>
        /// Keeps the till box on the same entry as the IP box; setting its index raises its own
        /// handler, which mirrors the same index back.
        /// </summary>
        private void ipInputBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsStart)
            {
                return;
            }
            
            tillSelectBox.SelectedIndex = ipInputBox.SelectedIndex;

            IPSelect = ipInputBox.SelectedIndex;
        }

        /// <summary>
        /// Counterpart of ipInputBox_SelectedIndexChanged for a choice made in the till box.
        /// </summary>
        private void tillSelectBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsStart)
            {
                return;
            }

            ipInputBox.SelectedIndex = tillSelectBox.SelectedIndex;

            IPSelect = tillSelectBox.SelectedIndex;
        }

        /// <summary>
        /// Runs when focus leaves the IP box: text not yet listed becomes a new top entry with the
        /// placeholder name, otherwise its entry is selected in both boxes. Inserting at 0 in all
        /// three lists keeps them aligned.
        /// </summary>
        private void ipInputBox_Validating(object sender, CancelEventArgs e)
        {
            IPSelect = 0;

            if (!ipInputBox.Items.Contains(ipInputBox.Text))
            {
                IPAdresses address = new IPAdresses();
                address.IPAdress = ipInputBox.Text;
                address.Name = "----------";

                AllIPAddress.Insert(0, address);
                ipInputBox.Items.Insert(0, address.IPAdress);
                tillSelectBox.Items.Insert(0, address.Name);

                ipInputBox.SelectedIndex = tillSelectBox.SelectedIndex = IPSelect = 0;
            }
            else
            {
                IPSelect = ipInputBox.Items.IndexOf(ipInputBox.Text);
                tillSelectBox.SelectedIndex = ipInputBox.SelectedIndex = IPSelect;
            }
        }

        private void tillSelectBox_Validating(object sender, CancelEventArgs e)
        {
            if (AllIPAddress[IPSelect].Name.StartsWith("----"))
            {
                AllIPAddress[IPSelect].Name = tillSelectBox.Text;
                return;
            }

            IPSelect = 0;

            if (!tillSelectBox.Items.Contains(tillSelectBox.Text))
            {
                IPAdresses address = new IPAdresses();
                address.IPAdress = "127.0.0.1";
                address.Name = tillSelectBox.Text;

                AllIPAddress.Insert(0, address);
                ipInputBox.Items.Insert(0, address.IPAdress);
                tillSelectBox.Items.Insert(0, address.Name);

                ipInputBox.SelectedIndex = tillSelectBox.SelectedIndex = IPSelect = 0;
            }
            else
            {
                IPSelect = tillSelectBox.Items.IndexOf(tillSelectBox.Text);
                tillSelectBox.SelectedIndex = ipInputBox.SelectedIndex = IPSelect;
            }
        }

        /// <summary>
        /// Double-clicking the Delete label removes the entry whose address is in the IP box, or
        /// the current entry if the text matches none, from all three lists; the file changes only
        /// when OK is clicked.
        /// </summary>
        private void delLabel_DoubleClick(object sender, EventArgs e)
        {
            // A local index, because removing the selected item runs the SelectedIndexChanged
            // handlers, which change IPSelect.
            int Index = ipInputBox.Items.IndexOf(ipInputBox.Text);
            if (Index < 0)
                Index = IPSelect;
            // A negative index here means there is nothing to delete.
            if (Index < 0)
                return;
            AllIPAddress.RemoveAt(Index);
            ipInputBox.Items.RemoveAt(Index);
            tillSelectBox.Items.RemoveAt(Index);
            IPSelect = 0;
            // The first remaining entry is selected; with none left both boxes stay empty.
            if (ipInputBox.Items.Count > 0)
                ipInputBox.SelectedIndex = tillSelectBox.SelectedIndex = IPSelect;
        }
    }
}
