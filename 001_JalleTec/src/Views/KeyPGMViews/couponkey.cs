/*
 * Lets the user edit the programming of one key row held in the static grid AddOnValue at
 * RowIndex, split into a coupon system, a set of flags and a price. On the first layout pass the
 * alternative group boxes are stacked into addPGMGroupBox, their texts are loaded, and the ItemPGM
 * cell is parsed into an EBCD and decoded by SetPGMValue into the flag fields, which also shows
 * exactly one panel. The checkbox handlers copy the state of the active panel's checkbox into the
 * shared flag fields, choosing the copy by the coupon-system flags. When addPGMGroupBox becomes
 * invisible, GetPGMValue encodes the flags into a new EBCD and writes it, plus the active panel's
 * price text, back into the same grid row. AddOnValue and RowIndex must therefore be set before
 * the control is first laid out.
 */
using System;
using System.Windows.Forms;
using System.Text;
using JalleTec.Tools;
using JalleTec.Language;


namespace JalleTec.Views.KeyPGMViews
{
   public partial class CouponKey : System.Windows.Forms.UserControl
   {
      /// <summary>
      /// False until the one-time setup in addPGMGroupBox_Layout finishes; it makes
      /// couponSystemBox_SelectedIndexChanged ignore the SelectedIndex that SetPGMValue assigns
      /// during that first load.
      /// </summary>
      private bool isChanged;

      public GroupBox addPGMGroupBox;
      private GroupBox groupBox4;
      private GroupBox guradoGroupBox;

      /// <summary>
      /// Column indexes into AddOnValue: KeyPrice (4) holds the price text and ItemPGM (5) holds
      /// the formatted PGM string.
      /// </summary>
      private const int KeyPrice = 4;
      private const int PGMLink = 17;
      private const int ItemPGM = 5;
      private GroupBox couponKeyGroupBox;
      private Label couponSystemLabel;
      private ComboBox couponSystemBox;
      private TextBox priceTextBox;
      private Label priceLabel;
      private CheckBox isSTCompulsory;
      private Label addPGMLabel;
      private CheckBox isNoTenderAmount;
      private CheckBox doOpenDrawer;
      private Label drawerLabel;
      private CheckBox doAddOnRct;
      private CheckBox doRctPrinting;
      private CheckBox doPostRctPrinting;
      private Label receiptLabel;
      private CheckBox isReceiptCopy;
      private CheckBox isA4Print;
      private CheckBox isCustomerEntry;
      private CheckBox keyIsCouponInfo;
      private CheckBox keyIsCouponSale;
      private CheckBox isA4Print2;
      private CheckBox doAddOnRct2;
      private CheckBox doRctPrinting2;
      private CheckBox doPostRctPrinting2;
      private Label receiptLabel2;
      private CheckBox isSTCompulsory2;
      private CheckBox doOpenDrawer2;
      private Label addPGMLabel2;
      private Label drawerLabel2;
      private GroupBox guradoSalesGroupBox;
      private TextBox priceTextBox2;
      private Label priceInputLabel;
      private ComboBox taxComboBox;
      private Label taxLinkLabel;
      private CheckBox useAddOnCouponSale;
      private CheckBox _keyIsCouponSale;
      private GroupBox guradoInfoGroupBox;
      private CheckBox _keyIsCouponInfo;
      private GroupBox blueCodeGroupBox;
      private CheckBox isDiscountAddOn;
      private GroupBox productGroupBox;
      private TextBox priceTextBox4;
      private Label minAmountLabel;
      private Label addPGMLabel3;
      private CheckBox doOpenDrawer3;
      private Label drawerLabel3;
      private CheckBox doAddOnRct3;
      private CheckBox doRctPrinting3;
      private CheckBox doPostRctPrinting3;
      private Label receiptLabel3;
      private CheckBox isNoTenderAmount3;
      private CheckBox isSTCompulsory3;
      private CheckBox doOpenDrawer4;
      private Label drawerLabel4;
      private CheckBox doAddOnRct4;
      private CheckBox doRctPrinting4;
      private CheckBox doPostRctPrinting4;
      private Label receiptLabel4;
      private CheckBox isDiscountCalcByTax;
      private CheckBox isDiscountTaxCalc;
      private CheckBox isSTCompulsory4;
      private Label addPGMLabel4;
      private TextBox priceTextBox3;
      private Label discountLabel;
      private CheckBox isNoTenderAmount2;
      private CheckBox isA4Print3;
      private CheckBox isCustomerEntry3;
      private CheckBox isReceiptCopy3;
      private CheckBox isA4Print4;
      private CheckBox isCustomerEntry4;
      private CheckBox isReceiptCopy4;
      private CheckBox NoPartPayement;

      /// <summary>
      /// Decoded PGM flags shared by SetPGMValue, GetPGMValue and the checkbox handlers. The four
      /// Do*Using flags pick the coupon system, and the handlers use them to decide which panel's
      /// checkbox copy is authoritative.
      /// </summary>
      private bool DoGuradoUsing = false;
      private bool DoBlueCodeUsing = false;
      private bool DoEANCouponUsing = false;
      private bool DoE_GumaUsing = false;
      private bool DoPostRctPrinting = false;
      private bool DoRctPrinting = false;
      private bool DoAddOnRct = false;
      private bool DoOpenDrawer = false;
      private bool IsST_Compulsory = false;
      /// <summary>
      /// A whole digit rather than a bit. SetPGMValue and the keyIsCouponSale handlers use it as
      /// taxComboBox.SelectedIndex, and that combo box holds seven items, so values 0 to 6 fit. A
      /// larger value makes the ComboBox throw ArgumentOutOfRangeException.
      /// </summary>
      private int GetTaxStatus = 0;
      private bool IsReceiptCopy = false;
      private bool IsCustomerEntry = false;
      private bool KeyIsCouponSale = false;
      private bool KeyIsCouponInfo = false;
      private bool UseAddOnCouponSale = false;
      /// <summary>
      /// No checkbox edits this flag; it is read in SetPGMValue and written back unchanged in
      /// GetPGMValue.
      /// </summary>
      private bool IsSearchCustomer = false;
      private bool IsNoTenderAmount = false;
      private bool IsDiscountTaxCalc = false;
      private bool IsDiscountCalcByTax = false;
      private bool IsA4Print = false;
      private bool IsDiscountAddOn = false;
      private bool IsNoPartPayement = false;

      /// <summary>
      /// Static, so every CouponKey instance reads and writes the same grid, and RowIndex selects
      /// the row for all of them.
      /// </summary>
      public static DataGridView AddOnValue
      {
         get;
         set;
      }
      public static int RowIndex
      {
         get;
         set;
      }
      public static int KeyNum
      {
         get;
         set;
      }
      public CouponKey()
      {
         InitializeComponent();
      }

      /// <summary>
      /// Runs on every layout pass, but isChanged limits the body to the first. It moves the five
      /// alternative panels from the UserControl into addPGMGroupBox and places them exactly over
      /// couponKeyGroupBox, so visibility alone decides which panel the user sees.
      /// </summary>
      private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
      {
         if (!isChanged)
         {
            addPGMGroupBox.Controls.Add(guradoGroupBox);
            addPGMGroupBox.Controls.Add(guradoSalesGroupBox);
            addPGMGroupBox.Controls.Add(guradoInfoGroupBox);
            addPGMGroupBox.Controls.Add(blueCodeGroupBox);
            addPGMGroupBox.Controls.Add(productGroupBox);

            // Locations are relative to the new parent; the designer positions below the main box
            // no longer apply once the panels are reparented.
            guradoGroupBox.Location = couponKeyGroupBox.Location;
            guradoSalesGroupBox.Location = couponKeyGroupBox.Location;
            guradoInfoGroupBox.Location = couponKeyGroupBox.Location;
            blueCodeGroupBox.Location = couponKeyGroupBox.Location;
            productGroupBox.Location = couponKeyGroupBox.Location;

            couponKeyGroupBox.Visible = true;
            guradoGroupBox.Visible = false;
            guradoSalesGroupBox.Visible = false;
            guradoInfoGroupBox.Visible = false;
            blueCodeGroupBox.Visible = false;
            productGroupBox.Visible = false;

            // Must run before SetPGMValue, which indexes couponSystemBox.Items[1] and [4] and sets
            // SelectedIndex on both combo boxes; both would fail while the item lists are empty.
            SetTextLanguage();
            EBCD KeyPGM = new EBCD();
            // The cell value is cast to string; a null cell makes Encoding.ASCII.GetBytes throw
            // ArgumentNullException.
            KeyPGM.fromFormatedString(Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));

            SetPGMValue(KeyPGM);

            // Set only after SetPGMValue so that the SelectedIndex assigned during loading does
            // not run the coupon-system switch logic.
            isChanged = true;
         }
      }
      /// <summary>
      /// Writing back happens each time addPGMGroupBox turns invisible, so the grid row reflects
      /// the flag fields and price text at that moment.
      /// </summary>
      private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
      {
         if (addPGMGroupBox.Visible == false)
         {
            GetPGMValue();
         }
      }

      /// <summary>
      /// Each flag is read by a position and a bit value (1, 2 or 4) within it. GetPGMValue writes
      /// the same pairs, so the two lists must stay in step or a flag will load from one place and
      /// save to another.
      /// </summary>
      private void SetPGMValue(EBCD KeyPGM)
      {
         DoGuradoUsing = KeyPGM.GetBitData(6, 1);
         DoBlueCodeUsing = KeyPGM.GetBitData(8, 1);
         DoEANCouponUsing = KeyPGM.GetBitData(8, 2);
         DoE_GumaUsing = KeyPGM.GetBitData(11, 1);

         // When several system bits are set, the first match wins. For example, bits (6,1) and
         // (8,1) together select index 1, and the list order here must match the item order built
         // in SetTextLanguage.
         if (DoGuradoUsing)
            couponSystemBox.SelectedIndex = 1;
         else if (DoBlueCodeUsing)
            couponSystemBox.SelectedIndex = 2;
         else if (DoEANCouponUsing)
            couponSystemBox.SelectedIndex = 3;
         else if (DoE_GumaUsing)
            couponSystemBox.SelectedIndex = 4;
         else
            couponSystemBox.SelectedIndex = 0;

         DoPostRctPrinting = KeyPGM.GetBitData(1, 1);
         DoRctPrinting = KeyPGM.GetBitData(1, 2);
         DoAddOnRct = KeyPGM.GetBitData(1, 4);
         DoOpenDrawer = KeyPGM.GetBitData(2, 1);
         IsST_Compulsory = KeyPGM.GetBitData(4, 1);
         IsNoPartPayement = KeyPGM.GetBitData(4, 2);
         GetTaxStatus = KeyPGM.GetDigitData(3, 1);
         IsReceiptCopy = KeyPGM.GetBitData(5, 1);
         IsCustomerEntry = KeyPGM.GetBitData(5, 2);
         KeyIsCouponSale = KeyPGM.GetBitData(6, 2);
         KeyIsCouponInfo = KeyPGM.GetBitData(6, 4);
         UseAddOnCouponSale = KeyPGM.GetBitData(7, 1);
         IsSearchCustomer = KeyPGM.GetBitData(7, 2);
         IsNoTenderAmount = KeyPGM.GetBitData(9, 1);
         IsDiscountTaxCalc = KeyPGM.GetBitData(9, 2);
         IsDiscountCalcByTax = KeyPGM.GetBitData(9, 4);
         IsA4Print = KeyPGM.GetBitData(10, 1);
         IsDiscountAddOn = KeyPGM.GetBitData(10, 2);

         // All panels are hidden first so that each branch below only has to show the one it
         // fills.
         couponKeyGroupBox.Visible = false;
         guradoGroupBox.Visible = false;
         guradoSalesGroupBox.Visible = false;
         guradoInfoGroupBox.Visible = false;
         blueCodeGroupBox.Visible = false;
         productGroupBox.Visible = false;

         // The price comes from the grid cell rather than a text box; this also happens when the
         // coupon system is switched, so an unsaved price typed into the old panel is not carried
         // over.
         byte[] byteText = Encoding.ASCII.GetBytes((string)AddOnValue[KeyPrice, RowIndex].Value);
         EBCD Price = new EBCD();
         Price.fromFormatedString(byteText);

         // Gurado and E_Guma share the same three panels and differ only in captions and which
         // sale/info checkbox pair is filled. Because the sub-branch checks Gurado first, Gurado
         // wins if both flags are set, but the panel is the same either way.
         if (DoGuradoUsing || DoE_GumaUsing)
         {
            // The {0,10} format left-pads the formatted price to at least ten characters; for
            // example, a four-character result gets six leading spaces.
            priceTextBox2.Text = string.Format("{0,10}", Price.toFormatedDpString(2, false));
            doPostRctPrinting2.Checked = DoPostRctPrinting;
            doRctPrinting2.Checked = DoRctPrinting;
            doAddOnRct2.Checked = DoAddOnRct;
            doOpenDrawer2.Checked = DoOpenDrawer;
            isSTCompulsory2.Checked = IsST_Compulsory;
            isNoTenderAmount2.Checked = IsNoTenderAmount;
            NoPartPayement.Checked = IsNoPartPayement;
            isA4Print2.Checked = IsA4Print;

            if (DoGuradoUsing)
            {
               // Setting this to true fires keyIsCouponSale_CheckedChanged, which clears
               // KeyIsCouponInfo. The next line then copies that false into keyIsCouponInfo, so if
               // both bits were stored, sale wins.
               keyIsCouponSale.Checked = KeyIsCouponSale;
               keyIsCouponInfo.Checked = KeyIsCouponInfo;
               guradoGroupBox.Text = couponSystemBox.Items[1].ToString();
               guradoSalesGroupBox.Text = couponSystemBox.Items[1].ToString();
               guradoInfoGroupBox.Text = couponSystemBox.Items[1].ToString();
            }
            else
            {
               // Setting _keyIsCouponSale to true only hides the three panels in its handler; the
               // if below then decides which panel is shown.
               _keyIsCouponSale.Checked = KeyIsCouponSale;
               _keyIsCouponInfo.Checked = KeyIsCouponInfo;
               guradoGroupBox.Text = couponSystemBox.Items[4].ToString();
               guradoSalesGroupBox.Text = couponSystemBox.Items[4].ToString();
               guradoInfoGroupBox.Text = couponSystemBox.Items[4].ToString();
            }

            // Sale takes precedence over info. With neither set, the base panel holding the two
            // mode checkboxes is shown.
            if (KeyIsCouponSale)
            {
               guradoSalesGroupBox.Visible = true;
               taxComboBox.SelectedIndex = GetTaxStatus;
            }
            else if (KeyIsCouponInfo)
            {
               guradoInfoGroupBox.Visible = true;
            }
            else
            {
               guradoGroupBox.Visible = true;
            }
         }

         else if (DoBlueCodeUsing)
         {
            // In this panel the price box sits next to discountLabel, but its text is still stored
            // in the KeyPrice column.
            priceTextBox3.Text = string.Format("{0,10}", Price.toFormatedDpString(2, false));
            doPostRctPrinting3.Checked = DoPostRctPrinting;
            doRctPrinting3.Checked = DoRctPrinting;
            doAddOnRct3.Checked = DoAddOnRct;
            doOpenDrawer3.Checked = DoOpenDrawer;
            isSTCompulsory3.Checked = IsST_Compulsory;
            isReceiptCopy3.Checked = IsReceiptCopy;
            isCustomerEntry3.Checked = IsCustomerEntry;
            isNoTenderAmount3.Checked = IsNoTenderAmount;
            isA4Print3.Checked = IsA4Print;
            blueCodeGroupBox.Visible = true;
         }
         else if (DoEANCouponUsing)
         {
            // In this panel the price box sits next to minAmountLabel; the value is still stored
            // in KeyPrice.
            priceTextBox4.Text = string.Format("{0,10}", Price.toFormatedDpString(2, false));
            doPostRctPrinting4.Checked = DoPostRctPrinting;
            doRctPrinting4.Checked = DoRctPrinting;
            doAddOnRct4.Checked = DoAddOnRct;
            doOpenDrawer4.Checked = DoOpenDrawer;
            isSTCompulsory4.Checked = IsST_Compulsory;
            isReceiptCopy4.Checked = IsReceiptCopy;
            isCustomerEntry4.Checked = IsCustomerEntry;
            isA4Print4.Checked = IsA4Print;
            productGroupBox.Visible = true;
         }
         else
         {
            // Default panel, used for index 0 and for any PGM with none of the four system bits
            // set.
            priceTextBox.Text = string.Format("{0,10}", Price.toFormatedDpString(2, false));
            doPostRctPrinting.Checked = DoPostRctPrinting;
            doRctPrinting.Checked = DoRctPrinting;
            doAddOnRct.Checked = DoAddOnRct;
            doOpenDrawer.Checked = DoOpenDrawer;
            isSTCompulsory.Checked = IsST_Compulsory;
            isReceiptCopy.Checked = IsReceiptCopy;
            isCustomerEntry.Checked = IsCustomerEntry;
            useAddOnCouponSale.Checked = UseAddOnCouponSale;
            isNoTenderAmount.Checked = IsNoTenderAmount;
            isDiscountTaxCalc.Checked = IsDiscountTaxCalc;
            isDiscountCalcByTax.Checked = IsDiscountCalcByTax;
            isA4Print.Checked = IsA4Print;
            isDiscountAddOn.Checked = IsDiscountAddOn;
            couponKeyGroupBox.Visible = true;
         }
      }
      /// <summary>
      /// Starts from a new EBCD, so only the positions listed here are written; anything else in
      /// the originally loaded PGM string is not copied across.
      /// </summary>
      private void GetPGMValue()
      {
         EBCD KeyPGM = new EBCD();
         KeyPGM.ChangeBitData(DoPostRctPrinting, 1, 1);
         KeyPGM.ChangeBitData(DoRctPrinting, 1, 2);
         KeyPGM.ChangeBitData(DoAddOnRct, 1, 4);
         KeyPGM.ChangeBitData(DoOpenDrawer, 2, 1);
         KeyPGM.SetDigitData(3, 1, GetTaxStatus);
         KeyPGM.ChangeBitData(IsST_Compulsory, 4, 1);
         KeyPGM.ChangeBitData(IsNoPartPayement, 4, 2);
         KeyPGM.ChangeBitData(IsReceiptCopy, 5, 1);
         KeyPGM.ChangeBitData(IsCustomerEntry, 5, 2);
         KeyPGM.ChangeBitData(DoGuradoUsing, 6, 1);
         KeyPGM.ChangeBitData(KeyIsCouponSale, 6, 2);
         KeyPGM.ChangeBitData(KeyIsCouponInfo, 6, 4);
         KeyPGM.ChangeBitData(UseAddOnCouponSale, 7, 1);
         KeyPGM.ChangeBitData(IsSearchCustomer, 7, 2);
         KeyPGM.ChangeBitData(DoBlueCodeUsing, 8, 1);
         KeyPGM.ChangeBitData(DoEANCouponUsing, 8, 2);
         KeyPGM.ChangeBitData(IsNoTenderAmount, 9, 1);
         KeyPGM.ChangeBitData(IsDiscountTaxCalc, 9, 2);
         KeyPGM.ChangeBitData(IsDiscountCalcByTax, 9, 4);
         KeyPGM.ChangeBitData(IsA4Print, 10, 1);
         KeyPGM.ChangeBitData(IsDiscountAddOn, 10, 2);
         KeyPGM.ChangeBitData(DoE_GumaUsing, 11, 1);

         // The price text box content is stored verbatim, including the leading spaces added by
         // the {0,10} format, and the box is chosen by the same system precedence as in
         // SetPGMValue.
         AddOnValue[ItemPGM, RowIndex].Value = KeyPGM.toString(20);
         if (DoGuradoUsing || DoE_GumaUsing)
            AddOnValue[KeyPrice, RowIndex].Value = priceTextBox2.Text;
         else if (DoBlueCodeUsing)
            AddOnValue[KeyPrice, RowIndex].Value = priceTextBox3.Text;
         else if (DoEANCouponUsing)
            AddOnValue[KeyPrice, RowIndex].Value = priceTextBox4.Text;
         else
            AddOnValue[KeyPrice, RowIndex].Value = priceTextBox.Text;
      }
      /// <summary>
      /// Items.Add appends, so this must run only once, which the isChanged guard in
      /// addPGMGroupBox_Layout ensures. IDs are consecutive from 720: 720 is the label, 721 to 725
      /// are the five systems (index 0 to 4), 726 is the default panel caption, and so on up to
      /// 733. Inserting a line here shifts every later ID.
      /// </summary>
      private void SetTextLanguage()
      {
         int lngIndex = 720;
         addPGMGroupBox.Text = LangHandler.GetFieldString(693);
         couponSystemLabel.Text = LangHandler.GetFieldString(lngIndex++);
         couponSystemBox.Items.Add(LangHandler.GetFieldString(lngIndex++));
         couponSystemBox.Items.Add(LangHandler.GetFieldString(lngIndex++));
         couponSystemBox.Items.Add(LangHandler.GetFieldString(lngIndex++));
         couponSystemBox.Items.Add(LangHandler.GetFieldString(lngIndex++));
         couponSystemBox.Items.Add(LangHandler.GetFieldString(lngIndex++));
         couponKeyGroupBox.Text = LangHandler.GetFieldString(lngIndex++);
         keyIsCouponSale.Text = LangHandler.GetFieldString(lngIndex++);
         _keyIsCouponSale.Text = keyIsCouponSale.Text;
         keyIsCouponInfo.Text = LangHandler.GetFieldString(lngIndex++);
         _keyIsCouponInfo.Text = keyIsCouponInfo.Text;
         useAddOnCouponSale.Text = LangHandler.GetFieldString(lngIndex++);
         discountLabel.Text = LangHandler.GetFieldString(lngIndex++);
         minAmountLabel.Text = LangHandler.GetFieldString(lngIndex++);
         isDiscountTaxCalc.Text = LangHandler.GetFieldString(lngIndex++);
         isDiscountCalcByTax.Text = LangHandler.GetFieldString(lngIndex++);
         // Seven tax entries from 117 to 123, giving indexes 0 to 6 for GetTaxStatus.
         int i = 117;
         taxComboBox.Items.Add(LangHandler.GetFieldString(i++));
         taxComboBox.Items.Add(LangHandler.GetFieldString(i++));
         taxComboBox.Items.Add(LangHandler.GetFieldString(i++));
         taxComboBox.Items.Add(LangHandler.GetFieldString(i++));
         taxComboBox.Items.Add(LangHandler.GetFieldString(i++));
         taxComboBox.Items.Add(LangHandler.GetFieldString(i++));
         taxComboBox.Items.Add(LangHandler.GetFieldString(i++));

         // Chained assignment gives every panel copy of a control the same text; the copies that
         // exist differ per panel, as these lines show.
         isSTCompulsory.Text = isSTCompulsory2.Text = isSTCompulsory3.Text = isSTCompulsory4.Text = LangHandler.GetFieldString(710);
         isNoTenderAmount.Text = isNoTenderAmount2.Text = isNoTenderAmount3.Text = LangHandler.GetFieldString(713);
         addPGMLabel.Text = addPGMLabel2.Text = addPGMLabel3.Text = addPGMLabel4.Text = LangHandler.GetFieldString(694);
         receiptLabel.Text = receiptLabel2.Text = receiptLabel3.Text = receiptLabel4.Text = LangHandler.GetFieldString(696);
         drawerLabel.Text = drawerLabel2.Text = drawerLabel3.Text = drawerLabel4.Text = LangHandler.GetFieldString(708);

         doPostRctPrinting.Text = doPostRctPrinting2.Text = doPostRctPrinting3.Text = doPostRctPrinting4.Text = LangHandler.GetFieldString(697);
         doRctPrinting.Text = doRctPrinting2.Text = doRctPrinting3.Text = doRctPrinting4.Text = LangHandler.GetFieldString(698);
         doAddOnRct.Text = doAddOnRct2.Text = doAddOnRct3.Text = doAddOnRct4.Text = LangHandler.GetFieldString(699);
         isReceiptCopy.Text = isReceiptCopy3.Text = isReceiptCopy4.Text = LangHandler.GetFieldString(700);
         isCustomerEntry.Text = isCustomerEntry3.Text = isCustomerEntry4.Text = LangHandler.GetFieldString(701);
         isA4Print.Text = isA4Print2.Text = isA4Print3.Text = isA4Print4.Text = LangHandler.GetFieldString(705);
         doOpenDrawer.Text = doOpenDrawer2.Text = doOpenDrawer3.Text = doOpenDrawer4.Text = LangHandler.GetFieldString(709);

         taxLinkLabel.Text = LangHandler.GetFieldString(116);
         priceLabel.Text = priceInputLabel.Text = LangHandler.GetFieldString(695);
         isDiscountAddOn.Text = LangHandler.GetFieldString(730);
         NoPartPayement.Text = LangHandler.GetFieldString(530);
      }
      /// <summary>
      /// Runs only after loading. It clears the system and sale/info flags, builds a fresh EBCD
      /// with just the chosen system's bit, and lets SetPGMValue re-decode every flag and show the
      /// matching panel. Other flags therefore take the values read from that fresh EBCD rather
      /// than keeping their previous state. The Visible settings in the switch are overridden,
      /// because SetPGMValue hides all panels and shows one itself.
      /// </summary>
      private void couponSystemBox_SelectedIndexChanged(object sender, EventArgs e)
      {
         if(isChanged)
         {
            couponKeyGroupBox.Visible = false;
            guradoGroupBox.Visible = false;
            guradoSalesGroupBox.Visible = false;
            guradoInfoGroupBox.Visible = false;
            blueCodeGroupBox.Visible = false;
            productGroupBox.Visible = false;

            DoGuradoUsing = false;
            KeyIsCouponInfo = false;
            KeyIsCouponSale = false;
            DoBlueCodeUsing = false;
            DoEANCouponUsing = false;
            DoE_GumaUsing = false;

            EBCD KeyPGM = new EBCD();

            switch (couponSystemBox.SelectedIndex)
            {
               case 0:
                  couponKeyGroupBox.Visible = true;
                  break;
               case 1:
                  DoGuradoUsing = true;
                  KeyPGM.SetBitData(6, 1);
                  guradoGroupBox.Text = couponSystemBox.Items[couponSystemBox.SelectedIndex].ToString();
                  guradoSalesGroupBox.Text = couponSystemBox.Items[couponSystemBox.SelectedIndex].ToString();
                  guradoInfoGroupBox.Text = couponSystemBox.Items[couponSystemBox.SelectedIndex].ToString();
                  guradoGroupBox.Visible = true;
                  break;
               case 2:
                  DoBlueCodeUsing = true;
                  KeyPGM.SetBitData(8, 1);
                  blueCodeGroupBox.Visible = true;
                  break;
               case 3:
                  DoEANCouponUsing = true;
                  KeyPGM.SetBitData(8, 2);
                  productGroupBox.Visible = true;
                  // SetPGMValue does not set this caption, so this line is what gives
                  // productGroupBox its text after a switch.
                  productGroupBox.Text = couponSystemBox.Items[couponSystemBox.SelectedIndex].ToString();
                  break;
               case 4:
                  DoE_GumaUsing = true;
                  KeyPGM.SetBitData(11, 1);
                  guradoGroupBox.Text = couponSystemBox.Items[couponSystemBox.SelectedIndex].ToString();
                  guradoSalesGroupBox.Text = couponSystemBox.Items[couponSystemBox.SelectedIndex].ToString();
                  guradoInfoGroupBox.Text = couponSystemBox.Items[couponSystemBox.SelectedIndex].ToString();
                  guradoGroupBox.Visible = true;
                  break;
            }
            SetPGMValue(KeyPGM);
         }
      }
      /// <summary>
      /// Reuses the Enter normalisation, so the price is reformatted when the pointer leaves the
      /// box as well as when it gains focus.
      /// </summary>
      private void priceTextBox_MouseLeave(object sender, EventArgs e)
      {
         priceTextBox_Enter(sender, e);
      }
      /// <summary>
      /// The sender is ignored; the box to reformat is chosen from the system flags. The text is
      /// parsed through EBCD and written back with two decimals in a ten-character field.
      /// </summary>
      private void priceTextBox_Enter(object sender, EventArgs e)
      {
         string priceText = string.Empty;
         if (DoGuradoUsing || DoE_GumaUsing)
            priceText = priceTextBox2.Text;
         else if (DoBlueCodeUsing)
            priceText = priceTextBox3.Text;
         else if (DoEANCouponUsing)
            priceText = priceTextBox4.Text;
         else
            priceText = priceTextBox.Text;
         byte[] byteText = Encoding.ASCII.GetBytes(priceText);
         EBCD Price = new EBCD();
         Price.fromFormatedString(byteText);

         if (DoGuradoUsing || DoE_GumaUsing)
            priceTextBox2.Text = string.Format("{0,10}", Price.toFormatedDpString(2, false));
         else if (DoBlueCodeUsing)
            priceTextBox3.Text = string.Format("{0,10}", Price.toFormatedDpString(2, false));
         else if (DoEANCouponUsing)
            priceTextBox4.Text = string.Format("{0,10}", Price.toFormatedDpString(2, false));
         else
            priceTextBox.Text = string.Format("{0,10}", Price.toFormatedDpString(2, false));
      }
      /// <summary>
      /// Every panel's copy of this checkbox is wired here. The value is read from the copy on the
      /// active panel, with the same precedence as SetPGMValue, so a hidden copy never overwrites
      /// the flag.
      /// </summary>
      private void isSTCompulsory_CheckedChanged(object sender, EventArgs e)
      {
         if (DoGuradoUsing || DoE_GumaUsing)
            IsST_Compulsory = isSTCompulsory2.Checked;
         else if (DoBlueCodeUsing)
            IsST_Compulsory = isSTCompulsory3.Checked;
         else if (DoEANCouponUsing)
            IsST_Compulsory = isSTCompulsory4.Checked;
         else
            IsST_Compulsory = isSTCompulsory.Checked;
      }
      /// <summary>
      /// The product panel has no copy of this checkbox, so with DoEANCouponUsing set the value is
      /// read from the default panel's checkbox.
      /// </summary>
      private void isNoTenderAmount_CheckedChanged(object sender, EventArgs e)
      {
         if (DoGuradoUsing || DoE_GumaUsing)
            IsNoTenderAmount = isNoTenderAmount2.Checked;
         else if (DoBlueCodeUsing)
            IsNoTenderAmount = isNoTenderAmount3.Checked;
         else
            IsNoTenderAmount = isNoTenderAmount.Checked;
      }
      private void doPostRctPrinting_CheckedChanged(object sender, EventArgs e)
      {
         if (DoGuradoUsing || DoE_GumaUsing)
            DoPostRctPrinting = doPostRctPrinting2.Checked;
         else if (DoBlueCodeUsing)
            DoPostRctPrinting = doPostRctPrinting3.Checked;
         else if (DoEANCouponUsing)
            DoPostRctPrinting = doPostRctPrinting4.Checked;
         else
            DoPostRctPrinting = doPostRctPrinting.Checked;
      }
      private void doRctPrinting_CheckedChanged(object sender, EventArgs e)
      {
         if (DoGuradoUsing || DoE_GumaUsing)
            DoRctPrinting = doRctPrinting2.Checked;
         else if (DoBlueCodeUsing)
            DoRctPrinting = doRctPrinting3.Checked;
         else if (DoEANCouponUsing)
            DoRctPrinting = doRctPrinting4.Checked;
         else
            DoRctPrinting = doRctPrinting.Checked;
      }
      private void doAddOnRct_CheckedChanged(object sender, EventArgs e)
      {
         if (DoGuradoUsing || DoE_GumaUsing)
            DoAddOnRct = doAddOnRct2.Checked;
         else if (DoBlueCodeUsing)
            DoAddOnRct = doAddOnRct3.Checked;
         else if (DoEANCouponUsing)
            DoAddOnRct = doAddOnRct4.Checked;
         else
            DoAddOnRct = doAddOnRct.Checked;
      }
      /// <summary>
      /// The Gurado panels have no receipt-copy checkbox, so for Gurado and E_Guma the default
      /// panel's copy is read.
      /// </summary>
      private void isReceiptCopy_CheckedChanged(object sender, EventArgs e)
      {
         if (DoBlueCodeUsing)
            IsReceiptCopy = isReceiptCopy3.Checked;
         else if (DoEANCouponUsing)
            IsReceiptCopy = isReceiptCopy4.Checked;
         else
            IsReceiptCopy = isReceiptCopy.Checked;
      }
      /// <summary>
      /// As with the receipt copy, the Gurado panels fall back to the default panel's checkbox.
      /// </summary>
      private void isCustomerEntry_CheckedChanged(object sender, EventArgs e)
      {
         if (DoBlueCodeUsing)
            IsCustomerEntry = isCustomerEntry3.Checked;
         else if (DoEANCouponUsing)
            IsCustomerEntry = isCustomerEntry4.Checked;
         else
            IsCustomerEntry = isCustomerEntry.Checked;
      }
      private void isA4Print_CheckedChanged(object sender, EventArgs e)
      {
         if (DoGuradoUsing || DoE_GumaUsing)
            IsA4Print = isA4Print2.Checked;
         else if (DoBlueCodeUsing)
            IsA4Print = isA4Print3.Checked;
         else if (DoEANCouponUsing)
            IsA4Print = isA4Print4.Checked;
         else
            IsA4Print = isA4Print.Checked;
      }
      private void doOpenDrawer_CheckedChanged(object sender, EventArgs e)
      {
         if (DoGuradoUsing || DoE_GumaUsing)
            DoOpenDrawer = doOpenDrawer2.Checked;
         else if (DoBlueCodeUsing)
            DoOpenDrawer = doOpenDrawer3.Checked;
         else if (DoEANCouponUsing)
            DoOpenDrawer = doOpenDrawer4.Checked;
         else
            DoOpenDrawer = doOpenDrawer.Checked;
      }
      /// <summary>
      /// Also wired to _keyIsCouponSale.EnabledChanged. Checking it sets sale mode, clears info
      /// mode, mirrors the state into _keyIsCouponSale and shows the sales panel. The sales panel
      /// is shown last because the nested CheckedChanged handlers hide all three panels. Unchecking
      /// only hides the panels; the way back to the base panel is _keyIsCouponSale.
      /// </summary>
      private void keyIsCouponSale_CheckedChanged(object sender, EventArgs e)
      {
         guradoGroupBox.Visible = false;
         guradoSalesGroupBox.Visible = false;
         guradoInfoGroupBox.Visible = false;

         if (keyIsCouponSale.Checked)
         {
            KeyIsCouponSale = keyIsCouponSale.Checked;
            KeyIsCouponInfo = keyIsCouponInfo.Checked = false;
            _keyIsCouponSale.Checked = keyIsCouponSale.Checked;
            taxComboBox.SelectedIndex = GetTaxStatus;
            guradoSalesGroupBox.Visible = true;
         }
      }
      /// <summary>
      /// The copy on the sales panel serves as the way back: unchecking it clears sale mode and
      /// unchecks keyIsCouponSale, whose handler hides the panels again. The base panel is then
      /// shown last.
      /// </summary>
      private void _keyIsCouponSale_CheckedChanged(object sender, EventArgs e)
      {
         guradoGroupBox.Visible = false;
         guradoSalesGroupBox.Visible = false;
         guradoInfoGroupBox.Visible = false;

         if (_keyIsCouponSale.Checked == false)
         {
            KeyIsCouponSale = _keyIsCouponSale.Checked;
            keyIsCouponSale.Checked = _keyIsCouponSale.Checked;
            taxComboBox.SelectedIndex = GetTaxStatus;
            guradoGroupBox.Visible = true;
         }
      }
      /// <summary>
      /// Checking it sets info mode, mirrors the state into _keyIsCouponInfo and shows the info
      /// panel after the nested handler has hidden everything.
      /// </summary>
      private void keyIsCouponInfo_CheckedChanged(object sender, EventArgs e)
      {
         guradoGroupBox.Visible = false;
         guradoSalesGroupBox.Visible = false;
         guradoInfoGroupBox.Visible = false;

         if (keyIsCouponInfo.Checked)
         {
            KeyIsCouponInfo = keyIsCouponInfo.Checked;
            _keyIsCouponInfo.Checked = keyIsCouponInfo.Checked;
            guradoInfoGroupBox.Visible = true;
         }
      }
      /// <summary>
      /// Unchecking the info panel's copy clears info mode, unchecks the base panel's copy and
      /// returns to the base panel.
      /// </summary>
      private void _keyIsCouponInfo_CheckedChanged(object sender, EventArgs e)
      {
         guradoGroupBox.Visible = false;
         guradoSalesGroupBox.Visible = false;
         guradoInfoGroupBox.Visible = false;

         if (_keyIsCouponInfo.Checked == false)
         {
            KeyIsCouponInfo = _keyIsCouponInfo.Checked;
            keyIsCouponInfo.Checked = _keyIsCouponInfo.Checked;
            guradoGroupBox.Visible = true;
         }
      }
      /// <summary>
      /// This flag and the three below have only one checkbox each, so they are copied directly
      /// without choosing a panel.
      /// </summary>
      private void useAddOnCouponSale_CheckedChanged(object sender, EventArgs e)
      {
         UseAddOnCouponSale = useAddOnCouponSale.Checked;
      }
      private void isDiscountTaxCalc_CheckedChanged(object sender, EventArgs e)
      {
         IsDiscountTaxCalc = isDiscountTaxCalc.Checked;
      }
      private void isDiscountCalcByTax_CheckedChanged(object sender, EventArgs e)
      {
         IsDiscountCalcByTax = isDiscountCalcByTax.Checked;
      }
      private void isDiscountAddOn_CheckedChanged(object sender, EventArgs e)
      {
         IsDiscountAddOn = isDiscountAddOn.Checked;
      }
      private void NoPartPayement_CheckedChanged(object sender, EventArgs e)
      {
         IsNoPartPayement = NoPartPayement.Checked;
      }
   }
}
