/*
 * Creates or edits one retailer record. The constructor fills the state, customer and junior
 * executive combos, each headed by a "-- Please Select --" item with ID 0. When Id has a value,
 * Load copies the stored record into the controls. Choosing a state rebuilds the district list.
 * Save checks IsValid, then calls Save or SaveOrUpdate on RetailerService. After a non-null result
 * from Save or Reset, the opener's grid is refreshed and the form closes.
 */
#region Using Directives

using System;
using System.Windows.Forms;

using SS.Utils;
using SS.Services;
using SS.ServerData;

#endregion

namespace Administration
{
    //////////////////////////////////////////////////////////////////////////////
    /// <summary>
    /// Form enables to create or modify 'Retailer' information in the system.
    /// </summary>
	public class RetailerEditorForm : BaseForm
	{
        #region Controls

        private Infragistics.Win.Misc.UltraPanel uPanelBottom;
        private Infragistics.Win.Misc.UltraPanel panelBody;
        private Infragistics.Win.Misc.UltraLabel ulblName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtName;
        private Infragistics.Win.Misc.UltraLabel ulblMobileNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtMobileNo;
        /// <summary>
        /// Bound to employees of type 3; the on-screen label for this combo reads "Junior
        /// Representative".
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbJuniorExecutive;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtAddress;
        private Infragistics.Win.Misc.UltraButton uBtnSave;
        private Infragistics.Win.Misc.UltraButton uBtnClose;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbState;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbDistrict;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtPIN;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtLandMark;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbCustomer;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtShopAddress;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        /// <summary>
        /// A calendar combo despite its prefix; its display format is dd/MM/yyyy, which Load and
        /// Save rely on.
        /// </summary>
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uTxtDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraButton uBtnReset;
        /// <summary>
        /// Designer component container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor
        public RetailerEditorForm()
		{
			// Must run first, because every combo used below is created inside
			// InitializeComponent.
			InitializeComponent();

            // load state combo
            var states = StateService.GetAllActive();
            // The ID 0 placeholder is what IsValid rejects, because it fails the "> 0" checks on
            // the combos.
            states.Insert(0, new evsaro_state_master { ID = 0, Name = "-- Please Select --" });
            uCmbState.DataSource = states;
            uCmbState.DisplayMember = "Name";
            uCmbState.ValueMember = "ID";
            uCmbState.DataBind();
            // Starting at the placeholder leaves the combo with no real selection until the user
            // or Load picks one.
            uCmbState.Value = 0;

            // load customer combo
            var customers = CustomerService.GetAllActive();
            customers.Insert(0, new evsaro_customer_master { ID = 0, Name = "-- Please Select --" });
            uCmbCustomer.DataSource = customers;
            uCmbCustomer.DisplayMember = "Name";
            uCmbCustomer.ValueMember = "ID";
            uCmbCustomer.DataBind();
            uCmbCustomer.Value = 0;

            // load executive combo
            var jrexecutives = EmployeeService.GetAllActiveByEmployeeTypeId(3);
            jrexecutives.Insert(0, new Executive { ID = 0, Name = "-- Please Select --" });
            uCmbJuniorExecutive.DataSource = jrexecutives;
            uCmbJuniorExecutive.DisplayMember = "Name";
            uCmbJuniorExecutive.ValueMember = "ID";
            uCmbJuniorExecutive.DataBind();
            uCmbJuniorExecutive.Value = 0;
 		}

        #endregion

        #region Assistant Methods

        //////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Validate form.
        /// </summary>
        private bool IsValid
        {
            get
            {
                // Each read of this property may show a warning and call the service, so read it
                // once per action. Checks run in order: name, customer, executive, district, then
                // uniqueness. The first failure warns, focuses that control where one is focused,
                // and returns false.
                if (string.IsNullOrWhiteSpace(uTxtName.Text))
                {
                    ShowWarning("Please enter customer name.");
                    uTxtName.Focus();
                    return false;
                }
                if (!((long)uCmbCustomer.Value > 0))
                {
                    ShowWarning("Please select customer.");
                    uCmbCustomer.Focus();
                    return false;
                }
                if (!((long)uCmbJuniorExecutive.Value > 0))
                {
                    ShowWarning("Please select junior executive.");
                    uCmbJuniorExecutive.Focus();
                    return false;
                }
                if (!((long)uCmbDistrict.Value > 0))
                {
                    ShowWarning("Please select district.");
                    uCmbDistrict.Focus();
                    return false;
                }

                // validate unique information
                if (!RetailerService.IsUnique(this.Id, this.uTxtMobileNo.Text.Trim()))
                {
                    // Uniqueness is checked on the trimmed mobile number, which is the same form
                    // sent to Save. This.Id is passed so the service can tell an edit apart from a
                    // new record; it is null for a new one.
                    ShowWarning("Information already exists.");
                    return false;
                }

                return true;
            }
        }

        #endregion
         
 		#region Events
		
		//////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Handles loading of the form.
		/// </summary>
		private void RetailerEditorForm_Load( object sender, EventArgs e )
		{
			// An Id with a value means edit mode; with no Id the form creates a new retailer.
			if( this.Id.HasValue )
			{
                evsaro_retailer_master retailer = RetailerService.GetById(this.Id.Value);
                uTxtName.Text = retailer.Name;
                uTxtMobileNo.Text = retailer.MobileNo;
                uTxtAddress.Text = retailer.Address;
                uTxtPIN.Text = retailer.PinCode;
                uTxtLandMark.Text = retailer.NearestLandmark;
                uTxtShopAddress.Text = retailer.ShopAddress;
                uCmbCustomer.Value = retailer.CustomerID.Value;
                // A missing employee, state or district ID falls back to 0, which selects the
                // placeholder item.
                uCmbJuniorExecutive.Value = retailer.EmployeeID.HasValue ? retailer.EmployeeID.Value : 0;
                // Setting the state fires uCmbState_ValueChanged, which rebinds districts and
                // resets the district to 0. The district must therefore be assigned after the
                // state, or it would be wiped.
                uCmbState.Value = retailer.StateID.HasValue ? retailer.StateID.Value : 0;
                uCmbDistrict.Value = retailer.DistrictID.HasValue ? retailer.DistrictID.Value : 0;
                // The dd/MM/yyyy pattern matches uTxtDate.Format, so the text shows up as a valid
                // date in the calendar combo.
                uTxtDate.Text = retailer.Date.Value.ToString("dd/MM/yyyy");
                uBtnReset.Visible = true;
            }
			else
			{
				this.uBtnReset.Visible = false;
			}
		}

        //////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Handles change of selection of state combo.
        /// </summary>
        private void uCmbState_ValueChanged(object sender, EventArgs e)
        {
            
            // Runs on every state change, including a change to the placeholder 0. The district
            // list is reloaded for whatever ID is selected.
            var districts = DistrictService.GetActiveByState((long)uCmbState.Value);
            districts.Insert(0, new evsaro_district_master { ID = 0, Name = "-- Please Select --" });
            // The display and value members are set before DataSource, so the binding picks them
            // up when it is attached.
            uCmbDistrict.DisplayMember = "Name";
            uCmbDistrict.ValueMember = "ID";
            uCmbDistrict.DataSource = districts;
            uCmbDistrict.DataBind();
            // Any earlier district choice is discarded, so the user must pick a district again
            // after changing the state.
            uCmbDistrict.Value = 0;
        }

		//////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Handles clicking event of 'Reset' button.
		/// </summary>
		private void uBtnReset_Click(object sender, EventArgs e)
		{
			// The button is only visible in edit mode, but this guard keeps ResetLocation from
			// ever receiving a missing Id.
			if (this.Id.HasValue)
			{
				var retailer = RetailerService.ResetLocation(this.Id.Value);

				// A null return from ResetLocation counts as failure, and the form stays open.
				if (retailer != null)
				{
					ShowInformation("Location reset successfully.");

					// The opener must be a RetailerViewForm; the cast assumes it is.
					if (this.Opener != null) 
						((RetailerViewForm)this.Opener).BindGridView();

					Close();
				}
				else
				{
					ShowError("Location does not reset due to error.");
				}
			}
		}

		//////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Handles clicking event of 'Save' button.
		/// </summary>
		private void uBtnSave_Click(object sender, EventArgs e)
		{
			// Stops at the first failed check; the warning has already been shown by IsValid.
			if (!IsValid) 
				return;

            evsaro_retailer_master retailer = null;
            string message = "Information does not save due to error.";
            // An existing Id goes through SaveOrUpdate, and a new record goes through Save. Both
            // get the same trimmed mobile number and the combo IDs cast to long.
            if (this.Id.HasValue)
            {
                retailer = RetailerService.SaveOrUpdate(this.Id.Value, uTxtName.Text, uTxtMobileNo.Text.Trim(), 
                    uTxtAddress.Text, uTxtPIN.Text, uTxtLandMark.Text, uTxtShopAddress.Text, 
                    (long)uCmbCustomer.Value, (long)uCmbJuniorExecutive.Value, (long)uCmbState.Value, (long)uCmbDistrict.Value, Common.ConvertToDate(uTxtDate.Text));
                message = "Information saved successfully.";
            }
			else
			{
                retailer = RetailerService.Save(uTxtName.Text, uTxtMobileNo.Text.Trim(),
                    uTxtAddress.Text, uTxtPIN.Text, uTxtLandMark.Text, uTxtShopAddress.Text,
                    (long)uCmbCustomer.Value, (long)uCmbJuniorExecutive.Value, (long)uCmbState.Value, (long)uCmbDistrict.Value, Common.ConvertToDate(uTxtDate.Text));
                message = "Information saved successfully.";
			}

			// Success is judged only by a non-null retailer from the service call.
			if (retailer != null)
			{
				ShowInformation(message);

				// refresh parent list
                if (this.Opener != null) 
					((RetailerViewForm)this.Opener).BindGridView();

				Close();
			}
			else
			{
				// On failure the form stays open with its inputs intact, so the user can correct
				// them and retry.
				message = "Information does not save due to error.";
				ShowError(message);
			}
		}
		
		//////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Handles clicking event of 'close' button.
		/// </summary>
		private void uBtnClose_Click(object sender, EventArgs e)
		{
            // Discards any unsaved edits without prompting and without refreshing the opener.
            Close();
        }

		#endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Releases the designer components before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the Click handlers, the state combo's ValueChanged and the
        /// form's Load. It also caps the mobile number at 10 characters and the PIN at 6.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.uPanelBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnReset = new Infragistics.Win.Misc.UltraButton();
            this.uBtnSave = new Infragistics.Win.Misc.UltraButton();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.panelBody = new Infragistics.Win.Misc.UltraPanel();
            this.uTxtDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.uCmbCustomer = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtShopAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtPIN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtLandMark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uCmbDistrict = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.uCmbState = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.uCmbJuniorExecutive = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblName = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblMobileNo = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtMobileNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uPanelBottom.ClientArea.SuspendLayout();
            this.uPanelBottom.SuspendLayout();
            this.panelBody.ClientArea.SuspendLayout();
            this.panelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtShopAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtPIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtLandMark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbDistrict)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbJuniorExecutive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtMobileNo)).BeginInit();
            this.SuspendLayout();
            // 
            // uPanelBottom
            // 
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnReset);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnSave);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnClose);
            this.uPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelBottom.Location = new System.Drawing.Point(4, 414);
            this.uPanelBottom.Name = "uPanelBottom";
            this.uPanelBottom.Size = new System.Drawing.Size(494, 30);
            this.uPanelBottom.TabIndex = 15;
            // 
            // uBtnReset
            // 
            appearance1.Image = global::Administration.Properties.Resources.location;
            this.uBtnReset.Appearance = appearance1;
            this.uBtnReset.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnReset.Location = new System.Drawing.Point(226, 0);
            this.uBtnReset.Name = "uBtnReset";
            this.uBtnReset.Size = new System.Drawing.Size(118, 30);
            this.uBtnReset.TabIndex = 27;
            this.uBtnReset.Text = "Reset Location";
            this.uBtnReset.Click += new System.EventHandler(this.uBtnReset_Click);
            // 
            // uBtnSave
            // 
            appearance2.Image = global::Administration.Properties.Resources.Save;
            this.uBtnSave.Appearance = appearance2;
            this.uBtnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnSave.Location = new System.Drawing.Point(344, 0);
            this.uBtnSave.Name = "uBtnSave";
            this.uBtnSave.Size = new System.Drawing.Size(75, 30);
            this.uBtnSave.TabIndex = 24;
            this.uBtnSave.Text = "Save";
            this.uBtnSave.Click += new System.EventHandler(this.uBtnSave_Click);
            // 
            // uBtnClose
            // 
            appearance3.Image = global::Administration.Properties.Resources.close;
            this.uBtnClose.Appearance = appearance3;
            this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnClose.Location = new System.Drawing.Point(419, 0);
            this.uBtnClose.Name = "uBtnClose";
            this.uBtnClose.Size = new System.Drawing.Size(75, 30);
            this.uBtnClose.TabIndex = 25;
            this.uBtnClose.Text = "Close";
            this.uBtnClose.Click += new System.EventHandler(this.uBtnClose_Click);
            // 
            // panelBody
            // 
            this.panelBody.ClientArea.Controls.Add(this.uTxtDate);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel6);
            this.panelBody.ClientArea.Controls.Add(this.uCmbCustomer);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel9);
            this.panelBody.ClientArea.Controls.Add(this.uTxtShopAddress);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel8);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel3);
            this.panelBody.ClientArea.Controls.Add(this.uTxtPIN);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel7);
            this.panelBody.ClientArea.Controls.Add(this.uTxtLandMark);
            this.panelBody.ClientArea.Controls.Add(this.uCmbDistrict);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel5);
            this.panelBody.ClientArea.Controls.Add(this.uCmbState);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel4);
            this.panelBody.ClientArea.Controls.Add(this.uTxtAddress);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel2);
            this.panelBody.ClientArea.Controls.Add(this.uCmbJuniorExecutive);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel1);
            this.panelBody.ClientArea.Controls.Add(this.ulblName);
            this.panelBody.ClientArea.Controls.Add(this.uTxtName);
            this.panelBody.ClientArea.Controls.Add(this.ulblMobileNo);
            this.panelBody.ClientArea.Controls.Add(this.uTxtMobileNo);
            this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBody.Location = new System.Drawing.Point(4, 27);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(494, 387);
            this.panelBody.TabIndex = 0;
            // 
            // uTxtDate
            // 
            this.uTxtDate.DateButtons.Add(dateButton1);
            this.uTxtDate.Format = "dd/MM/yyyy";
            this.uTxtDate.Location = new System.Drawing.Point(9, 351);
            this.uTxtDate.Name = "uTxtDate";
            this.uTxtDate.NonAutoSizeHeight = 21;
            this.uTxtDate.Size = new System.Drawing.Size(223, 21);
            this.uTxtDate.TabIndex = 63;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Location = new System.Drawing.Point(8, 329);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(30, 16);
            this.ultraLabel6.TabIndex = 62;
            this.ultraLabel6.Text = "Date";
            // 
            // uCmbCustomer
            // 
            this.uCmbCustomer.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uCmbCustomer.Location = new System.Drawing.Point(9, 246);
            this.uCmbCustomer.Name = "uCmbCustomer";
            this.uCmbCustomer.Size = new System.Drawing.Size(224, 23);
            this.uCmbCustomer.TabIndex = 37;
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.AutoSize = true;
            this.ultraLabel9.Location = new System.Drawing.Point(9, 224);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(57, 16);
            this.ultraLabel9.TabIndex = 36;
            this.ultraLabel9.Text = "Customer";
            // 
            // uTxtShopAddress
            // 
            this.uTxtShopAddress.Location = new System.Drawing.Point(256, 133);
            this.uTxtShopAddress.Multiline = true;
            this.uTxtShopAddress.Name = "uTxtShopAddress";
            this.uTxtShopAddress.Size = new System.Drawing.Size(225, 74);
            this.uTxtShopAddress.TabIndex = 35;
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.AutoSize = true;
            this.ultraLabel8.Location = new System.Drawing.Point(256, 111);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(79, 16);
            this.ultraLabel8.TabIndex = 34;
            this.ultraLabel8.Text = "Shop Address";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(8, 111);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(56, 16);
            this.ultraLabel3.TabIndex = 30;
            this.ultraLabel3.Text = "PIN Code";
            // 
            // uTxtPIN
            // 
            this.uTxtPIN.Location = new System.Drawing.Point(8, 133);
            this.uTxtPIN.MaxLength = 6;
            this.uTxtPIN.Name = "uTxtPIN";
            this.uTxtPIN.Size = new System.Drawing.Size(225, 23);
            this.uTxtPIN.TabIndex = 31;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.AutoSize = true;
            this.ultraLabel7.Location = new System.Drawing.Point(8, 162);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(107, 16);
            this.ultraLabel7.TabIndex = 32;
            this.ultraLabel7.Text = "Nearest Land Mark";
            // 
            // uTxtLandMark
            // 
            this.uTxtLandMark.Location = new System.Drawing.Point(8, 184);
            this.uTxtLandMark.Name = "uTxtLandMark";
            this.uTxtLandMark.Size = new System.Drawing.Size(225, 23);
            this.uTxtLandMark.TabIndex = 33;
            // 
            // uCmbDistrict
            // 
            this.uCmbDistrict.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uCmbDistrict.Location = new System.Drawing.Point(257, 297);
            this.uCmbDistrict.Name = "uCmbDistrict";
            this.uCmbDistrict.Size = new System.Drawing.Size(225, 23);
            this.uCmbDistrict.TabIndex = 26;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(257, 275);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(42, 16);
            this.ultraLabel5.TabIndex = 25;
            this.ultraLabel5.Text = "District";
            // 
            // uCmbState
            // 
            this.uCmbState.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uCmbState.Location = new System.Drawing.Point(8, 297);
            this.uCmbState.Name = "uCmbState";
            this.uCmbState.Size = new System.Drawing.Size(224, 23);
            this.uCmbState.TabIndex = 24;
            this.uCmbState.ValueChanged += new System.EventHandler(this.uCmbState_ValueChanged);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(8, 275);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(33, 16);
            this.ultraLabel4.TabIndex = 23;
            this.ultraLabel4.Text = "State";
            // 
            // uTxtAddress
            // 
            this.uTxtAddress.Location = new System.Drawing.Point(257, 29);
            this.uTxtAddress.Multiline = true;
            this.uTxtAddress.Name = "uTxtAddress";
            this.uTxtAddress.Size = new System.Drawing.Size(225, 74);
            this.uTxtAddress.TabIndex = 17;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(257, 7);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(48, 16);
            this.ultraLabel2.TabIndex = 16;
            this.ultraLabel2.Text = "Address";
            // 
            // uCmbJuniorExecutive
            // 
            this.uCmbJuniorExecutive.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uCmbJuniorExecutive.Location = new System.Drawing.Point(257, 246);
            this.uCmbJuniorExecutive.Name = "uCmbJuniorExecutive";
            this.uCmbJuniorExecutive.Size = new System.Drawing.Size(224, 23);
            this.uCmbJuniorExecutive.TabIndex = 15;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(257, 224);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(122, 16);
            this.ultraLabel1.TabIndex = 14;
            this.ultraLabel1.Text = "Junior Representative";
            // 
            // ulblName
            // 
            this.ulblName.AutoSize = true;
            this.ulblName.Location = new System.Drawing.Point(7, 7);
            this.ulblName.Name = "ulblName";
            this.ulblName.Size = new System.Drawing.Size(36, 16);
            this.ulblName.TabIndex = 1;
            this.ulblName.Text = "Name";
            // 
            // uTxtName
            // 
            this.uTxtName.Location = new System.Drawing.Point(7, 29);
            this.uTxtName.Name = "uTxtName";
            this.uTxtName.Size = new System.Drawing.Size(225, 23);
            this.uTxtName.TabIndex = 2;
            // 
            // ulblMobileNo
            // 
            this.ulblMobileNo.AutoSize = true;
            this.ulblMobileNo.Location = new System.Drawing.Point(7, 58);
            this.ulblMobileNo.Name = "ulblMobileNo";
            this.ulblMobileNo.Size = new System.Drawing.Size(62, 16);
            this.ulblMobileNo.TabIndex = 3;
            this.ulblMobileNo.Text = "Mobile No.";
            // 
            // uTxtMobileNo
            // 
            this.uTxtMobileNo.Location = new System.Drawing.Point(7, 80);
            this.uTxtMobileNo.MaxLength = 10;
            this.uTxtMobileNo.Name = "uTxtMobileNo";
            this.uTxtMobileNo.Size = new System.Drawing.Size(225, 23);
            this.uTxtMobileNo.TabIndex = 4;
            // 
            // RetailerEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(502, 448);
            this.Controls.Add(this.panelBody);
            this.Controls.Add(this.uPanelBottom);
            this.Name = "RetailerEditorForm";
            this.Text = "Create / Modify Retailer";
            this.Load += new System.EventHandler(this.RetailerEditorForm_Load);
            this.Controls.SetChildIndex(this.uPanelBottom, 0);
            this.Controls.SetChildIndex(this.panelBody, 0);
            this.uPanelBottom.ClientArea.ResumeLayout(false);
            this.uPanelBottom.ResumeLayout(false);
            this.panelBody.ClientArea.ResumeLayout(false);
            this.panelBody.ClientArea.PerformLayout();
            this.panelBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTxtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtShopAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtPIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtLandMark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbDistrict)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbJuniorExecutive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtMobileNo)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
	}
}
