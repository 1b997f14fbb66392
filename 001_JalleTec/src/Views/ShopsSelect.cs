using JalleTec.Language;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static JalleTec.Cloud.Shops;

namespace JalleTec.Views
{
    /// <summary>
    /// Picks a shop and one of its tills from Shops.ClientShops, where every entry is one till.
    /// </summary>
    public partial class ShopsSelect : Form
    {
        /// <summary>
        /// Offers "all shops" and "all tills" as the first entries of the lists.
        /// </summary>
        public bool IsWithAll { get; set; }
        /// <summary>
        /// Id of the chosen till, 0 for all tills.
        /// </summary>
        public int Selection { get; set; }
        /// <summary>
        /// ShopNo of the chosen shop, 0 for all shops.
        /// </summary>
        public int MainShop { get; set; }
        /// <summary>
        /// False when OK was pressed without a till, all tills or all shops chosen.
        /// </summary>
        public bool isSelected { get; set; }

        // One entry per shop number, and the tills of the chosen shop, in list order.
        private List<Shop> ShopList = new List<Shop>();
        private List<Shop> TillList = new List<Shop>();

        public ShopsSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// IsWithAll is set after the constructor, so the lists are filled here.
        /// </summary>
        private void ShopsSelect_Load(object sender, EventArgs e)
        {
            // The title is the menu text: cloud send offers all, cloud receive does not.
            Text = LangHandler.GetFieldString(IsWithAll ? 603 : 602);
            shopLabel.Text = LangHandler.GetFieldString(LangHandler.HeadShopPos);
            tillLabel.Text = LangHandler.GetFieldString(LangHandler.HeadTillPos);

            if (IsWithAll)
                shopListBox.Items.Add(LangHandler.GetFieldString(LangHandler.AllShopsPos));

            foreach (Shop shop in ClientShops)
            {
                if (ShopList.Find(item => item.ShopNo == shop.ShopNo) == null)
                {
                    ShopList.Add(shop);
                    shopListBox.Items.Add(shop.ShopNo + "  " + shop.Company);
                }
            }
        }

        private void shopListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            tillListBox.Items.Clear();
            TillList.Clear();

            // "All shops" has no tills to choose from.
            int index = shopListBox.SelectedIndex - (IsWithAll ? 1 : 0);
            if (index < 0)
                return;

            if (IsWithAll)
                tillListBox.Items.Add(LangHandler.GetFieldString(LangHandler.AllTillsPos));

            TillList = ClientShops.FindAll(item => item.ShopNo == ShopList[index].ShopNo);
            foreach (Shop till in TillList)
            {
                tillListBox.Items.Add(till.ECRNo + "  " + till.Lastname);
            }
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            int offset = IsWithAll ? 1 : 0;
            int shopIndex = shopListBox.SelectedIndex - offset;
            int tillIndex = tillListBox.SelectedIndex - offset;

            MainShop = shopIndex >= 0 ? ShopList[shopIndex].ShopNo : 0;
            Selection = tillIndex >= 0 ? TillList[tillIndex].Id : 0;
            isSelected = tillListBox.SelectedIndex >= 0 || (IsWithAll && shopListBox.SelectedIndex == 0);

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
