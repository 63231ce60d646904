/*
 * Hosts the administration screens as MDI children of a maximized main window that has a logo
 * panel on top, a navigation bar on the left and a status bar. On construction it loads the
 * application style library and the native SQL Server types libraries. On load it shows a modal
 * login dialog before the base load runs. Clicking a navigation item looks up menu rights using
 * the id held in the status bar's Tag and the item's text. It then creates the matching screen,
 * applies its add, edit, delete and print rights, and centres it in the area beside the bar and
 * below the panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using SS.Services;
using SS.Utils;
using SS.ServerData;
using scip;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.AppStyling;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.Printing;

namespace Administration
{
    public class MDIForm : Form
    {
        /// <summary>
        /// Its Tag must hold a boxed long before any navigation item is clicked, because
        /// ExplorerBarLeft_ItemClick unboxes it as the user id for the rights lookup; a null Tag or
        /// a non-long Tag throws there.
        /// </summary>
        public UltraStatusBar uStatusBar;
        private UltraPictureBox PictureBoxLogo;
        public UltraPanel upTopPanel;
        public UltraExplorerBar ExplorerBarLeft;

        private System.ComponentModel.IContainer components = null;

        public MDIForm()
        {
            // The stream is disposed as soon as the using ends, so StyleManager.Load must read it
            // in full; loading happens before InitializeComponent so the style library is already
            // in place when the controls are built.
            using (Stream stream = StyleLibrary.AdministrationIsl)
                StyleManager.Load(stream);
            Application.EnableVisualStyles();
            InitializeComponent();
            // Takes the application's base directory as the place to load the native SQL Server
            // types libraries from, and runs in the constructor, before any screen is opened from
            // this window.
            SqlServerTypes.Utilities.LoadNativeAssemblies(AppDomain.CurrentDomain.BaseDirectory);
        }

        public int AccessType
        {
            get;
            set;
        }

        public long? EmployeeID
        {
            get;
            set;
        }

        public int? EmployeeTypeID
        {
            get;
            set;
        }

        protected override void OnLoad(EventArgs e)
        {
            // ShowDialog blocks until the login dialog closes and base.OnLoad runs only
            // afterwards, so Load handlers see whatever state the dialog leaves behind; the using
            // disposes the dialog once it has closed.
            using (LoginForm LoginDialog = new LoginForm())
                LoginDialog.ShowDialog(this);
            base.OnLoad(e);
        }

        /// <summary>
        /// Centres a screen in the space left after the navigation bar and top panel; for example,
        /// with a 1920x1040 working area, a 248-wide bar, a 99-high panel and a 600x400 screen,
        /// Left = 1672/2 - 300 = 536 and Top = 941/2 - 200 = 470 - 200 = 270, with integer division
        /// truncating.
        /// </summary>
        private void OpenForm(BaseForm _Form)
        {
            // Manual is needed so Show keeps the Left and Top computed below instead of applying
            // its own start position.
            _Form.StartPosition = FormStartPosition.Manual;
            // A screen wider than the remaining width gets a negative Left; nothing here clamps
            // it.
            _Form.Left = (Screen.PrimaryScreen.WorkingArea.Width - (ExplorerBarLeft.Width)) / 2 - _Form.Width / 2;
            _Form.Top = (Screen.PrimaryScreen.WorkingArea.Height - (upTopPanel.Height)) / 2 - _Form.Height / 2;
            _Form.MdiParent = this;
            _Form.Show();
        }

        private void AssignPriviledge(BaseForm _Form, evsaro_user_menu_priviledge MenuPriviledge)
        {
            // All rights are cleared first, so a null MenuPriviledge (no row for this user and item)
            // opens the screen with no rights.
            _Form.Add = false;
            _Form.Edit = false;
            _Form.Delete = false;
            _Form.Print = false;

            if (MenuPriviledge != null)
            {
                // A null IsAdd counts as no right, and only an explicit true grants it; the same
                // holds for the three lines below.
                _Form.Add = MenuPriviledge.IsAdd != null && (bool)MenuPriviledge.IsAdd;
                _Form.Edit = MenuPriviledge.IsEdit != null && (bool)MenuPriviledge.IsEdit;
                _Form.Delete = MenuPriviledge.IsDelete != null && (bool)MenuPriviledge.IsDelete;
                _Form.Print = MenuPriviledge.IsPrint != null && (bool)MenuPriviledge.IsPrint;
            }

            // The screen opens even when all four rights are false.
            OpenForm(_Form);
        }

        /// <summary>
        /// Opens a screen when an item becomes checked, calling OpenForm directly, so no rights
        /// lookup happens and the four rights are not set on this path; unchecking does nothing. It
        /// handles fewer captions than ExplorerBarLeft_ItemClick, so captions such as District
        /// Management show the NotImplementedException message here.
        /// </summary>
        private void ExplorerBarLeft_ItemCheckStateChanged(object sender, ItemEventArgs e)
        {
            if (e.Item.Checked)
            {
                // ToUpper makes the match ignore case, so each case label must equal the item's
                // Text upper-cased; renaming an item in InitializeComponent without changing its
                // label sends it to the default branch.
                switch (e.Item.Text.ToUpper())
                {
                    case "FINANCIAL YEAR":
                        FinancialYearViewForm FinancialYearForm = new FinancialYearViewForm();
                        OpenForm(FinancialYearForm);
                        break;
                    case "STATE MANAGEMENT":
                        StateViewForm StateForm = new StateViewForm();
                        OpenForm(StateForm);
                        break;
                    case "LOCATION MANAGEMENT":
                        LocationViewForm LocationForm = new LocationViewForm();
                        OpenForm(LocationForm);
                        break;
                    case "INVENTORY MANAGEMENT":
                        InventoryViewForm InventoryForm = new InventoryViewForm();
                        OpenForm(InventoryForm);
                        break;
                    case "USER ROLE MANAGEMENT":
                        RoleViewForm RoleForm = new RoleViewForm();
                        OpenForm(RoleForm);
                        break;
                    case "CUSTOMER MANAGEMENT":
                        CustomerViewForm CustomerForm = new CustomerViewForm();
                        OpenForm(CustomerForm);
                        break;
                    case "PRODUCT CATEGORY":
                        ProductCategoryViewForm ProductCategoryForm = new ProductCategoryViewForm();
                        OpenForm(ProductCategoryForm);
                        break;
                    case "UNIT MANAGEMENT":
                        UnitViewForm UnitForm = new UnitViewForm();
                        OpenForm(UnitForm);
                        break;
                    case "PACKING SIZE MANAGEMENT":
                        PackingSizeViewForm PackingSizeForm = new PackingSizeViewForm();
                        OpenForm(PackingSizeForm);
                        break;
                    case "PRODUCT MANAGEMENT":
                        ProductViewForm ProductForm = new ProductViewForm();
                        OpenForm(ProductForm);
                        break;
                    default:
                        MessageBox.Show(new NotImplementedException().Message, Application.ProductName);
                        break;
                }
            }
        }

        /// <summary>
        /// Every click builds a new screen instance, so clicking the same item twice opens two
        /// windows.
        /// </summary>
        private void ExplorerBarLeft_ItemClick(object sender, ItemEventArgs e)
        {
            // Rights are fetched with the Tag id and the item's displayed text before the switch,
            // so the lookup runs even for captions that end in the default branch; a null result
            // opens the screen with no rights.
            evsaro_user_menu_priviledge MenuPriviledge = PriviledgeService.GetUnique((long)uStatusBar.Tag, e.Item.Text);

            switch (e.Item.Text.ToUpper())
            {
                case "FINANCIAL YEAR":
                    FinancialYearViewForm FinancialYearForm = new FinancialYearViewForm();
                    AssignPriviledge(FinancialYearForm, MenuPriviledge);
                    break;
                case "STATE MANAGEMENT":
                    StateViewForm StateForm = new StateViewForm();
                    AssignPriviledge(StateForm, MenuPriviledge);
                    break;
                case "DISTRICT MANAGEMENT":
                    DistrictViewForm DistrictForm = new DistrictViewForm();
                    AssignPriviledge(DistrictForm, MenuPriviledge);
                    break;
                case "LOCATION MANAGEMENT":
                    LocationViewForm LocationForm = new LocationViewForm();
                    AssignPriviledge(LocationForm, MenuPriviledge);
                    break;
                case "INVENTORY MANAGEMENT":
                    InventoryViewForm InventoryForm = new InventoryViewForm();
                    AssignPriviledge(InventoryForm, MenuPriviledge);
                    break;
                case "USER ROLE MANAGEMENT":
                    RoleViewForm RoleForm = new RoleViewForm();
                    AssignPriviledge(RoleForm, MenuPriviledge);
                    break;
                case "EMPLOYEE MANAGEMENT":
                    EmployeeViewForm EmployeeForm = new EmployeeViewForm();
                    AssignPriviledge(EmployeeForm, MenuPriviledge);
                    break;
                case "CUSTOMER MANAGEMENT":
                    CustomerViewForm CustomerForm = new CustomerViewForm();
                    AssignPriviledge(CustomerForm, MenuPriviledge);
                    break;
                case "RETAILER MANAGEMENT":
                    RetailerViewForm RetailerForm = new RetailerViewForm();
                    AssignPriviledge(RetailerForm, MenuPriviledge);
                    break;
                case "PRODUCT CATEGORY":
                    ProductCategoryViewForm ProductCategoryForm = new ProductCategoryViewForm();
                    AssignPriviledge(ProductCategoryForm, MenuPriviledge);
                    break;
                case "PRODUCT SUBCATEGORY":
                    ProductSubCategoryViewForm ProductSubCategoryForm = new ProductSubCategoryViewForm();
                    AssignPriviledge(ProductSubCategoryForm, MenuPriviledge);
                    break;
                case "UNIT MANAGEMENT":
                    UnitViewForm UnitForm = new UnitViewForm();
                    AssignPriviledge(UnitForm, MenuPriviledge);
                    break;
                case "PACKING SIZE MANAGEMENT":
                    PackingSizeViewForm PackingSizeForm = new PackingSizeViewForm();
                    AssignPriviledge(PackingSizeForm, MenuPriviledge);
                    break;
                case "PRODUCT MANAGEMENT":
                    ProductViewForm ProductForm = new ProductViewForm();
                    AssignPriviledge(ProductForm, MenuPriviledge);
                    break;
                case "DAY START-END MANAGEMENT":
                    DayStartEndViewForm DayStartEndForm = new DayStartEndViewForm();
                    AssignPriviledge(DayStartEndForm, MenuPriviledge);
                    break;
                case "MANAGE CROP SHOW":
                    CropShowViewForm CropShowForm = new CropShowViewForm();
                    AssignPriviledge(CropShowForm, MenuPriviledge);
                    break;
                case "MANAGE DAILY REPORT":
                    DailyReportViewForm DailyReportForm = new DailyReportViewForm();
                    AssignPriviledge(DailyReportForm, MenuPriviledge);
                    break;
                case "SEND SMS":
                    SendSMSForm SmsForm = new SendSMSForm();
                    AssignPriviledge(SmsForm, MenuPriviledge);
                    break;
                case "MESSAGE BOARD":
                    MessageBoardForm MessageForm = new MessageBoardForm();
                    AssignPriviledge(MessageForm, MenuPriviledge);
                    break;
                // Any caption not listed above lands here, shows only a message, and opens no
                // screen.
                default:
                    MessageBox.Show(new NotImplementedException().Message, Application.ProductName);
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds one General Settings group of 21 list-view items, two of them separators with
        /// empty Text, all with the same menu image; the item Text values are the keys both
        /// handlers switch on and the rights lookup uses. The handlers are attached only after the
        /// items are set up, including the pre-checked Financial Year item. IsMdiContainer is set
        /// to true so OpenForm can make screens MDI children.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance topPanelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook topPanelScrollBarLook = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDIForm));
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup generalSettingsGroup = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem financialYearItem = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance financialYearLargeAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance financialYearSmallAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem stateItem = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance stateLargeAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance stateSmallAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem districtItem = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance districtSmallAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem locationItem = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance locationLargeAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance locationSmallAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem inventoryItem = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance inventoryLargeAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance inventorySmallAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem roleItem = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance roleLargeAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance roleSmallAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem employeeItem = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance employeeSmallAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem customerItem = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance customerLargeAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance customerSmallAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem retailerItem = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance retailerSmallAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem productCategoryItem = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance productCategoryLargeAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance productCategorySmallAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem productSubCategoryItem = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance productSubCategoryLargeAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance productSubCategorySmallAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem unitItem = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance unitLargeAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance unitSmallAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem packingSizeItem = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance packingSizeLargeAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance packingSizeSmallAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem productItem = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance productLargeAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance productSmallAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem firstSeparatorItem = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem dayStartEndItem = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance dayStartEndSmallAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem cropShowItem = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance cropShowSmallAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem dailyReportItem = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance dailyReportSmallAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem secondSeparatorItem = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem sendSmsItem = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance sendSmsSmallAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem messageBoardItem = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance messageBoardSmallAppearance = new Infragistics.Win.Appearance();
            this.upTopPanel = new Infragistics.Win.Misc.UltraPanel();
            this.PictureBoxLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ExplorerBarLeft = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.uStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.upTopPanel.ClientArea.SuspendLayout();
            this.upTopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExplorerBarLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uStatusBar)).BeginInit();
            this.SuspendLayout();
            topPanelAppearance.BackColor2 = System.Drawing.Color.FromArgb(207, 221, 238);
            topPanelAppearance.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            topPanelAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            this.upTopPanel.Appearance = topPanelAppearance;
            this.upTopPanel.ClientArea.Controls.Add(this.PictureBoxLogo);
            this.upTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.upTopPanel.Location = new System.Drawing.Point(0, 0);
            this.upTopPanel.Name = "upTopPanel";
            topPanelScrollBarLook.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Office2010;
            this.upTopPanel.ScrollBarLook = topPanelScrollBarLook;
            this.upTopPanel.Size = new System.Drawing.Size(625, 99);
            this.upTopPanel.StyleLibraryName = "Office2010Blue";
            this.upTopPanel.StyleSetName = "Office2010Blue";
            this.upTopPanel.TabIndex = 1;
            this.PictureBoxLogo.AutoSize = true;
            this.PictureBoxLogo.BackColor = System.Drawing.Color.Transparent;
            this.PictureBoxLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.PictureBoxLogo.Image = resources.GetObject("PictureBoxLogo.Image");
            this.PictureBoxLogo.Location = new System.Drawing.Point(8, 7);
            this.PictureBoxLogo.Name = "PictureBoxLogo";
            this.PictureBoxLogo.Size = new System.Drawing.Size(200, 85);
            this.PictureBoxLogo.TabIndex = 3;
            this.ExplorerBarLeft.Dock = System.Windows.Forms.DockStyle.Left;
            financialYearItem.Checked = true;
            financialYearLargeAppearance.Image = Administration.Properties.Resources.commonmenu;
            financialYearItem.Settings.AppearancesLarge.Appearance = financialYearLargeAppearance;
            financialYearSmallAppearance.Image = Administration.Properties.Resources.commonmenu;
            financialYearItem.Settings.AppearancesSmall.Appearance = financialYearSmallAppearance;
            financialYearItem.Text = "Financial Year";
            stateLargeAppearance.Image = Administration.Properties.Resources.commonmenu;
            stateItem.Settings.AppearancesLarge.Appearance = stateLargeAppearance;
            stateSmallAppearance.Image = Administration.Properties.Resources.commonmenu;
            stateItem.Settings.AppearancesSmall.Appearance = stateSmallAppearance;
            stateItem.Text = "State Management";
            districtSmallAppearance.Image = Administration.Properties.Resources.commonmenu;
            districtItem.Settings.AppearancesSmall.Appearance = districtSmallAppearance;
            districtItem.Text = "District Management";
            locationLargeAppearance.Image = Administration.Properties.Resources.commonmenu;
            locationItem.Settings.AppearancesLarge.Appearance = locationLargeAppearance;
            locationSmallAppearance.Image = Administration.Properties.Resources.commonmenu;
            locationItem.Settings.AppearancesSmall.Appearance = locationSmallAppearance;
            locationItem.Text = "Location Management";
            inventoryLargeAppearance.Image = Administration.Properties.Resources.commonmenu;
            inventoryItem.Settings.AppearancesLarge.Appearance = inventoryLargeAppearance;
            inventorySmallAppearance.Image = Administration.Properties.Resources.commonmenu;
            inventoryItem.Settings.AppearancesSmall.Appearance = inventorySmallAppearance;
            inventoryItem.Text = "Inventory Management";
            roleLargeAppearance.Image = Administration.Properties.Resources.commonmenu;
            roleItem.Settings.AppearancesLarge.Appearance = roleLargeAppearance;
            roleSmallAppearance.Image = Administration.Properties.Resources.commonmenu;
            roleItem.Settings.AppearancesSmall.Appearance = roleSmallAppearance;
            roleItem.Text = "User Role Management";
            employeeSmallAppearance.Image = Administration.Properties.Resources.commonmenu;
            employeeItem.Settings.AppearancesSmall.Appearance = employeeSmallAppearance;
            employeeItem.Text = "Employee Management";
            customerLargeAppearance.Image = Administration.Properties.Resources.commonmenu;
            customerItem.Settings.AppearancesLarge.Appearance = customerLargeAppearance;
            customerSmallAppearance.Image = Administration.Properties.Resources.commonmenu;
            customerItem.Settings.AppearancesSmall.Appearance = customerSmallAppearance;
            customerItem.Text = "Customer Management";
            retailerSmallAppearance.Image = Administration.Properties.Resources.commonmenu;
            retailerItem.Settings.AppearancesSmall.Appearance = retailerSmallAppearance;
            retailerItem.Text = "Retailer Management";
            productCategoryLargeAppearance.Image = Administration.Properties.Resources.commonmenu;
            productCategoryItem.Settings.AppearancesLarge.Appearance = productCategoryLargeAppearance;
            productCategorySmallAppearance.Image = Administration.Properties.Resources.commonmenu;
            productCategoryItem.Settings.AppearancesSmall.Appearance = productCategorySmallAppearance;
            productCategoryItem.Text = "Product Category";
            productSubCategoryLargeAppearance.Image = Administration.Properties.Resources.commonmenu;
            productSubCategoryItem.Settings.AppearancesLarge.Appearance = productSubCategoryLargeAppearance;
            productSubCategorySmallAppearance.Image = Administration.Properties.Resources.commonmenu;
            productSubCategoryItem.Settings.AppearancesSmall.Appearance = productSubCategorySmallAppearance;
            productSubCategoryItem.Text = "Product Subcategory";
            unitLargeAppearance.Image = Administration.Properties.Resources.commonmenu;
            unitItem.Settings.AppearancesLarge.Appearance = unitLargeAppearance;
            unitSmallAppearance.Image = Administration.Properties.Resources.commonmenu;
            unitItem.Settings.AppearancesSmall.Appearance = unitSmallAppearance;
            unitItem.Text = "Unit Management";
            packingSizeLargeAppearance.Image = Administration.Properties.Resources.commonmenu;
            packingSizeItem.Settings.AppearancesLarge.Appearance = packingSizeLargeAppearance;
            packingSizeSmallAppearance.Image = Administration.Properties.Resources.commonmenu;
            packingSizeItem.Settings.AppearancesSmall.Appearance = packingSizeSmallAppearance;
            packingSizeItem.Text = "Packing Size Management";
            productLargeAppearance.Image = Administration.Properties.Resources.commonmenu;
            productItem.Settings.AppearancesLarge.Appearance = productLargeAppearance;
            productSmallAppearance.Image = Administration.Properties.Resources.commonmenu;
            productItem.Settings.AppearancesSmall.Appearance = productSmallAppearance;
            productItem.Text = "Product Management";
            firstSeparatorItem.Settings.Style = Infragistics.Win.UltraWinExplorerBar.ItemStyle.Separator;
            firstSeparatorItem.Text = "";
            dayStartEndSmallAppearance.Image = Administration.Properties.Resources.commonmenu;
            dayStartEndItem.Settings.AppearancesSmall.Appearance = dayStartEndSmallAppearance;
            dayStartEndItem.Text = "Day Start-End Management";
            cropShowSmallAppearance.Image = Administration.Properties.Resources.commonmenu;
            cropShowItem.Settings.AppearancesSmall.Appearance = cropShowSmallAppearance;
            cropShowItem.Text = "Manage Crop Show";
            dailyReportSmallAppearance.Image = Administration.Properties.Resources.commonmenu;
            dailyReportItem.Settings.AppearancesSmall.Appearance = dailyReportSmallAppearance;
            dailyReportItem.Text = "Manage Daily Report";
            secondSeparatorItem.Settings.Style = Infragistics.Win.UltraWinExplorerBar.ItemStyle.Separator;
            secondSeparatorItem.Text = "";
            sendSmsSmallAppearance.Image = Administration.Properties.Resources.commonmenu;
            sendSmsItem.Settings.AppearancesSmall.Appearance = sendSmsSmallAppearance;
            sendSmsItem.Text = "Send SMS";
            messageBoardSmallAppearance.Image = Administration.Properties.Resources.commonmenu;
            messageBoardItem.Settings.AppearancesSmall.Appearance = messageBoardSmallAppearance;
            messageBoardItem.Text = "Message Board";
            generalSettingsGroup.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            financialYearItem,
            stateItem,
            districtItem,
            locationItem,
            inventoryItem,
            roleItem,
            employeeItem,
            customerItem,
            retailerItem,
            productCategoryItem,
            productSubCategoryItem,
            unitItem,
            packingSizeItem,
            productItem,
            firstSeparatorItem,
            dayStartEndItem,
            cropShowItem,
            dailyReportItem,
            secondSeparatorItem,
            sendSmsItem,
            messageBoardItem});
            generalSettingsGroup.Text = "General Settings";
            generalSettingsGroup.ToolTipText = "General Settings";
            this.ExplorerBarLeft.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            generalSettingsGroup});
            this.ExplorerBarLeft.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ListView;
            this.ExplorerBarLeft.ItemSettings.Style = Infragistics.Win.UltraWinExplorerBar.ItemStyle.Button;
            this.ExplorerBarLeft.Location = new System.Drawing.Point(0, 99);
            this.ExplorerBarLeft.Name = "ExplorerBarLeft";
            this.ExplorerBarLeft.Size = new System.Drawing.Size(248, 347);
            this.ExplorerBarLeft.TabIndex = 3;
            this.ExplorerBarLeft.ItemCheckStateChanged += new Infragistics.Win.UltraWinExplorerBar.ItemCheckStateChangedEventHandler(this.ExplorerBarLeft_ItemCheckStateChanged);
            this.ExplorerBarLeft.ItemClick += new Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler(this.ExplorerBarLeft_ItemClick);
            this.uStatusBar.Location = new System.Drawing.Point(0, 446);
            this.uStatusBar.Name = "uStatusBar";
            this.uStatusBar.Size = new System.Drawing.Size(625, 23);
            this.uStatusBar.TabIndex = 5;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(625, 469);
            this.Controls.Add(this.ExplorerBarLeft);
            this.Controls.Add(this.uStatusBar);
            this.Controls.Add(this.upTopPanel);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IsMdiContainer = true;
            this.Name = "MDIForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Administration";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.upTopPanel.ClientArea.ResumeLayout(false);
            this.upTopPanel.ClientArea.PerformLayout();
            this.upTopPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ExplorerBarLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uStatusBar)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
