using System;
using System.ComponentModel;
using System.Windows.Forms;
using AddinExpress.MSO;

namespace ExcelSMS2015
{
    public partial class AddinModule : ADXAddinModule
    {
        #region Add-in Express automatic code
        // Required by Add-in Express - do not modify
        // the methods within this region
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddinModule));
            this.ExcelCommandBarContextMenu = new AddinExpress.MSO.ADXContextMenu(this.components);
            this.cmdContextSendSMS = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.imageList16 = new System.Windows.Forms.ImageList(this.components);
            this.adxExcelEvents = new AddinExpress.MSO.ADXExcelAppEvents(this.components);
            this.adxCommandBar2 = new AddinExpress.MSO.ADXCommandBar(this.components);
            this.adxCommandBarPopup1 = new AddinExpress.MSO.ADXCommandBarPopup(this.components);
            this.mnuSendSMS = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.mnuCheckBalance = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.mnuWebApp = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.mnuLogin = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxCommandBar1 = new AddinExpress.MSO.ADXCommandBar(this.components);
            this.btnSendSMS = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.btnCheckBalance = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.btnWebApp = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.btnLogin = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxRibbonTab1 = new AddinExpress.MSO.ADXRibbonTab(this.components);
            this.adxRibbonGroup1 = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.tabSendSMS = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.imageList64 = new System.Windows.Forms.ImageList(this.components);
            this.imageList32 = new System.Windows.Forms.ImageList(this.components);
            this.adxRibbonGroup2 = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.tabCheckBalance = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonGroup3 = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.tabWebApp = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonGroup4 = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.tabLogin = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.ExcelRibbonContextMenu = new AddinExpress.MSO.ADXRibbonContextMenu(this.components);
            this.ribbonContextSendSMS = new AddinExpress.MSO.ADXRibbonButton(this.components);
            // ExcelCommandBarContextMenu
            //
            this.ExcelCommandBarContextMenu.CommandBarName = "ActiveX Control";
            this.ExcelCommandBarContextMenu.CommandBarTag = "3bf1e65e-a831-4804-9967-33726f482055";
            this.ExcelCommandBarContextMenu.Controls.Add(this.cmdContextSendSMS);
            this.ExcelCommandBarContextMenu.SupportedApp = AddinExpress.MSO.ADXOfficeHostApp.ohaExcel;
            this.ExcelCommandBarContextMenu.SupportedApps = AddinExpress.MSO.ADXOfficeHostApp.ohaExcel;
            this.ExcelCommandBarContextMenu.Temporary = true;
            this.ExcelCommandBarContextMenu.UpdateCounter = 35;
            //
            // cmdContextSendSMS
            //
            this.cmdContextSendSMS.BeginGroup = true;
            this.cmdContextSendSMS.Caption = "Send SMS";
            this.cmdContextSendSMS.ControlTag = "3dc4ef7e-3dd2-4098-a4f9-9bebfa1fd307";
            this.cmdContextSendSMS.Image = 2;
            this.cmdContextSendSMS.ImageList = this.imageList16;
            this.cmdContextSendSMS.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.cmdContextSendSMS.Style = AddinExpress.MSO.ADXMsoButtonStyle.adxMsoButtonIconAndCaption;
            this.cmdContextSendSMS.Temporary = true;
            this.cmdContextSendSMS.UpdateCounter = 19;
            this.cmdContextSendSMS.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.cmdContextSendSMS_Click);
            //
            // imageList16
            //
            this.imageList16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList16.ImageStream")));
            this.imageList16.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList16.Images.SetKeyName(0, "check-bal.png");
            this.imageList16.Images.SetKeyName(1, "login.png");
            this.imageList16.Images.SetKeyName(2, "send-sms.png");
            this.imageList16.Images.SetKeyName(3, "web.png");
            //
            // adxCommandBar2
            //
            this.adxCommandBar2.CommandBarName = "Worksheet Menu Bar";
            this.adxCommandBar2.CommandBarTag = "2fd7a2b9-8e82-43ec-862c-d3e370382668";
            this.adxCommandBar2.Controls.Add(this.adxCommandBarPopup1);
            this.adxCommandBar2.SupportedApps = AddinExpress.MSO.ADXOfficeHostApp.ohaExcel;
            this.adxCommandBar2.UpdateCounter = 56;
            //
            // adxCommandBarPopup1
            //
            this.adxCommandBarPopup1.BeforeID = 30010;
            this.adxCommandBarPopup1.Caption = "&Bulk SMS Sender";
            this.adxCommandBarPopup1.Controls.Add(this.mnuSendSMS);
            this.adxCommandBarPopup1.Controls.Add(this.mnuCheckBalance);
            this.adxCommandBarPopup1.Controls.Add(this.mnuWebApp);
            this.adxCommandBarPopup1.Controls.Add(this.mnuLogin);
            this.adxCommandBarPopup1.ControlTag = "c1b779e5-ef0f-449a-9ebf-aabb750c4805";
            this.adxCommandBarPopup1.UpdateCounter = 39;
            //
            // mnuSendSMS
            //
            this.mnuSendSMS.BeginGroup = true;
            this.mnuSendSMS.Caption = "&Send SMS";
            this.mnuSendSMS.ControlTag = "0ba75d6c-498f-48e9-96e9-c2ceade06098";
            this.mnuSendSMS.Image = 2;
            this.mnuSendSMS.ImageList = this.imageList16;
            this.mnuSendSMS.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mnuSendSMS.Style = AddinExpress.MSO.ADXMsoButtonStyle.adxMsoButtonIconAndCaption;
            this.mnuSendSMS.TooltipText = "Send SMS";
            this.mnuSendSMS.UpdateCounter = 35;
            this.mnuSendSMS.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.mnuSendSMS_Click);
            //
            // mnuCheckBalance
            //
            this.mnuCheckBalance.Caption = "&Check Balance";
            this.mnuCheckBalance.ControlTag = "6c094986-13f8-4037-be47-1c03facbf0ce";
            this.mnuCheckBalance.Image = 0;
            this.mnuCheckBalance.ImageList = this.imageList16;
            this.mnuCheckBalance.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mnuCheckBalance.Style = AddinExpress.MSO.ADXMsoButtonStyle.adxMsoButtonIconAndCaption;
            this.mnuCheckBalance.TooltipText = "Check Balance";
            this.mnuCheckBalance.UpdateCounter = 45;
            this.mnuCheckBalance.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.mnuCheckBalance_Click);
            //
            // mnuWebApp
            //
            this.mnuWebApp.BeginGroup = true;
            this.mnuWebApp.Caption = "&Web App";
            this.mnuWebApp.ControlTag = "76229cc3-8309-43f9-a648-1fe5c1c800bb";
            this.mnuWebApp.Image = 3;
            this.mnuWebApp.ImageList = this.imageList16;
            this.mnuWebApp.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mnuWebApp.Style = AddinExpress.MSO.ADXMsoButtonStyle.adxMsoButtonIconAndCaption;
            this.mnuWebApp.TooltipText = "Web Application";
            this.mnuWebApp.UpdateCounter = 43;
            this.mnuWebApp.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.mnuWebApp_Click);
            //
            // mnuLogin
            //
            this.mnuLogin.Caption = "&Login";
            this.mnuLogin.ControlTag = "77751a3e-f38b-4b02-a273-d03f274ea5cc";
            this.mnuLogin.Image = 1;
            this.mnuLogin.ImageList = this.imageList16;
            this.mnuLogin.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mnuLogin.Style = AddinExpress.MSO.ADXMsoButtonStyle.adxMsoButtonIconAndCaption;
            this.mnuLogin.TooltipText = "Login";
            this.mnuLogin.UpdateCounter = 41;
            this.mnuLogin.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.mnuLogin_Click);
            //
            // adxCommandBar1
            //
            this.adxCommandBar1.CommandBarName = "bulksms";
            this.adxCommandBar1.CommandBarTag = "7aa3ca42-d7b0-4395-a01e-a0a8e842702e";
            this.adxCommandBar1.Controls.Add(this.btnSendSMS);
            this.adxCommandBar1.Controls.Add(this.btnCheckBalance);
            this.adxCommandBar1.Controls.Add(this.btnWebApp);
            this.adxCommandBar1.Controls.Add(this.btnLogin);
            this.adxCommandBar1.SupportedApps = AddinExpress.MSO.ADXOfficeHostApp.ohaExcel;
            this.adxCommandBar1.UpdateCounter = 83;
            //
            // btnSendSMS
            //
            this.btnSendSMS.BeginGroup = true;
            this.btnSendSMS.Caption = "&Send SMS";
            this.btnSendSMS.ControlTag = "6b638946-6ab3-4f32-9f8d-bb00d33e4b76";
            this.btnSendSMS.Image = 2;
            this.btnSendSMS.ImageList = this.imageList16;
            this.btnSendSMS.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnSendSMS.Style = AddinExpress.MSO.ADXMsoButtonStyle.adxMsoButtonIconAndCaption;
            this.btnSendSMS.TooltipText = "Send SMS";
            this.btnSendSMS.UpdateCounter = 36;
            this.btnSendSMS.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.btnSendSMS_Click);
            //
            // btnCheckBalance
            //
            this.btnCheckBalance.BeginGroup = true;
            this.btnCheckBalance.Caption = "&Check Balance";
            this.btnCheckBalance.ControlTag = "6382b5d0-9155-48fe-92f3-b6e30b3c7b0e";
            this.btnCheckBalance.Image = 0;
            this.btnCheckBalance.ImageList = this.imageList16;
            this.btnCheckBalance.ImageTransparentColor = System.Drawing.Color.White;
            this.btnCheckBalance.Style = AddinExpress.MSO.ADXMsoButtonStyle.adxMsoButtonIconAndCaption;
            this.btnCheckBalance.TooltipText = "Check your credit balance.";
            this.btnCheckBalance.UpdateCounter = 52;
            this.btnCheckBalance.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.btnCheckBalance_Click);
            //
            // btnWebApp
            //
            this.btnWebApp.Caption = "&Web App";
            this.btnWebApp.ControlTag = "3f8eafe9-565a-465d-9231-f116295a66ad";
            this.btnWebApp.Image = 3;
            this.btnWebApp.ImageList = this.imageList16;
            this.btnWebApp.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnWebApp.Style = AddinExpress.MSO.ADXMsoButtonStyle.adxMsoButtonIconAndCaption;
            this.btnWebApp.TooltipText = "Web Application";
            this.btnWebApp.UpdateCounter = 48;
            this.btnWebApp.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.btnWebApp_Click);
            //
            // btnLogin
            //
            this.btnLogin.BeginGroup = true;
            this.btnLogin.Caption = "&Login";
            this.btnLogin.ControlTag = "82e9fee6-c987-4ad9-bc1d-9d005510fc0f";
            this.btnLogin.Image = 1;
            this.btnLogin.ImageList = this.imageList16;
            this.btnLogin.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnLogin.Style = AddinExpress.MSO.ADXMsoButtonStyle.adxMsoButtonIconAndCaption;
            this.btnLogin.TooltipText = "Login";
            this.btnLogin.UpdateCounter = 43;
            this.btnLogin.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.btnLogin_Click);
            //
            // adxRibbonTab1
            //
            this.adxRibbonTab1.Caption = "Bulk SMS Sender";
            this.adxRibbonTab1.Controls.Add(this.adxRibbonGroup1);
            this.adxRibbonTab1.Controls.Add(this.adxRibbonGroup2);
            this.adxRibbonTab1.Controls.Add(this.adxRibbonGroup3);
            this.adxRibbonTab1.Controls.Add(this.adxRibbonGroup4);
            this.adxRibbonTab1.Id = "adxRibbonTab_7a0c227c6e9942edb25df760ecec4f53";
            this.adxRibbonTab1.Ribbons = AddinExpress.MSO.ADXRibbons.adxrExcelWorkbook;
            //
            // adxRibbonGroup1
            //
            this.adxRibbonGroup1.Caption = " ";
            this.adxRibbonGroup1.Controls.Add(this.tabSendSMS);
            this.adxRibbonGroup1.Id = "adxRibbonGroup_4b52582c16354d60aaf7e637a943a0f2";
            this.adxRibbonGroup1.Image = 2;
            this.adxRibbonGroup1.ImageList = this.imageList32;
            this.adxRibbonGroup1.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonGroup1.Ribbons = AddinExpress.MSO.ADXRibbons.adxrExcelWorkbook;
            //
            // tabSendSMS
            //
            this.tabSendSMS.Caption = "Send SMS";
            this.tabSendSMS.Description = "Send SMS";
            this.tabSendSMS.Id = "adxRibbonButton_f36b699d5d3a4bf38b348fbd2d692c5f";
            this.tabSendSMS.Image = 2;
            this.tabSendSMS.ImageList = this.imageList64;
            this.tabSendSMS.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tabSendSMS.Ribbons = AddinExpress.MSO.ADXRibbons.adxrExcelWorkbook;
            this.tabSendSMS.ShowCaption = false;
            this.tabSendSMS.Size = AddinExpress.MSO.ADXRibbonXControlSize.ADXRibbonXControlSizeLarge;
            this.tabSendSMS.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.tabSendSMS_OnClick);
            //
            // imageList64
            //
            this.imageList64.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList64.ImageStream")));
            this.imageList64.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList64.Images.SetKeyName(0, "Check Balance-64.png");
            this.imageList64.Images.SetKeyName(1, "Login-64.png");
            this.imageList64.Images.SetKeyName(2, "Send SMS-64.png");
            this.imageList64.Images.SetKeyName(3, "Web App-64.png");
            //
            // imageList32
            //
            this.imageList32.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList32.ImageStream")));
            this.imageList32.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList32.Images.SetKeyName(0, "Check Balance.png");
            this.imageList32.Images.SetKeyName(1, "Login.png");
            this.imageList32.Images.SetKeyName(2, "Send SMS.png");
            this.imageList32.Images.SetKeyName(3, "Web App.png");
            //
            // adxRibbonGroup2
            //
            this.adxRibbonGroup2.Caption = " ";
            this.adxRibbonGroup2.Controls.Add(this.tabCheckBalance);
            this.adxRibbonGroup2.Id = "adxRibbonGroup_90069b2d58154061a3b65b30869e0135";
            this.adxRibbonGroup2.Image = 0;
            this.adxRibbonGroup2.ImageList = this.imageList32;
            this.adxRibbonGroup2.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonGroup2.Ribbons = AddinExpress.MSO.ADXRibbons.adxrExcelWorkbook;
            //
            // tabCheckBalance
            //
            this.tabCheckBalance.Caption = "Check Balance";
            this.tabCheckBalance.Id = "adxRibbonButton_86c433603f6a4c98ae82070d6e1bacc7";
            this.tabCheckBalance.Image = 0;
            this.tabCheckBalance.ImageList = this.imageList64;
            this.tabCheckBalance.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tabCheckBalance.Ribbons = AddinExpress.MSO.ADXRibbons.adxrExcelWorkbook;
            this.tabCheckBalance.Size = AddinExpress.MSO.ADXRibbonXControlSize.ADXRibbonXControlSizeLarge;
            this.tabCheckBalance.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.tabCheckBalance_OnClick);
            //
            // adxRibbonGroup3
            //
            this.adxRibbonGroup3.Caption = " ";
            this.adxRibbonGroup3.Controls.Add(this.tabWebApp);
            this.adxRibbonGroup3.Id = "adxRibbonGroup_f0d0b93649694c87ab5d2f85899baff6";
            this.adxRibbonGroup3.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonGroup3.Ribbons = AddinExpress.MSO.ADXRibbons.adxrExcelWorkbook;
            //
            // tabWebApp
            //
            this.tabWebApp.Caption = "Web App";
            this.tabWebApp.Id = "adxRibbonButton_d8f87ae520894eb1bc36f0dad8b973df";
            this.tabWebApp.Image = 3;
            this.tabWebApp.ImageList = this.imageList64;
            this.tabWebApp.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tabWebApp.Ribbons = AddinExpress.MSO.ADXRibbons.adxrExcelWorkbook;
            this.tabWebApp.Size = AddinExpress.MSO.ADXRibbonXControlSize.ADXRibbonXControlSizeLarge;
            this.tabWebApp.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.tabWebApp_OnClick);
            //
            // adxRibbonGroup4
            //
            this.adxRibbonGroup4.Caption = " ";
            this.adxRibbonGroup4.Controls.Add(this.tabLogin);
            this.adxRibbonGroup4.Id = "adxRibbonGroup_fc0da97c19d24abaa3107a911e9781be";
            this.adxRibbonGroup4.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonGroup4.Ribbons = AddinExpress.MSO.ADXRibbons.adxrExcelWorkbook;
            //
            // tabLogin
            //
            this.tabLogin.Caption = "Login";
            this.tabLogin.Id = "adxRibbonButton_be2e89aec4944f4aa56239f692e4240b";
            this.tabLogin.Image = 1;
            this.tabLogin.ImageList = this.imageList64;
            this.tabLogin.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tabLogin.Ribbons = AddinExpress.MSO.ADXRibbons.adxrExcelWorkbook;
            this.tabLogin.Size = AddinExpress.MSO.ADXRibbonXControlSize.ADXRibbonXControlSizeLarge;
            this.tabLogin.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.tabLogin_OnClick);
            //
            // ExcelRibbonContextMenu
            //
            this.ExcelRibbonContextMenu.ContextMenuNames.Add("Excel.ContextMenuCell");
            this.ExcelRibbonContextMenu.ContextMenuNames.Add("Excel.ContextMenuColumn");
            this.ExcelRibbonContextMenu.ContextMenuNames.Add("Excel.ContextMenuRow");
            this.ExcelRibbonContextMenu.Controls.Add(this.ribbonContextSendSMS);
            this.ExcelRibbonContextMenu.Ribbons = AddinExpress.MSO.ADXRibbons.adxrExcelWorkbook;
            //
            // ribbonContextSendSMS
            //
            this.ribbonContextSendSMS.Caption = "Send SMS";
            this.ribbonContextSendSMS.Id = "adxRibbonButton_9f81a2d5319248bdbada498cbc2ae05e";
            this.ribbonContextSendSMS.Image = 2;
            this.ribbonContextSendSMS.ImageList = this.imageList16;
            this.ribbonContextSendSMS.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.ribbonContextSendSMS.Ribbons = AddinExpress.MSO.ADXRibbons.adxrExcelWorkbook;
            this.ribbonContextSendSMS.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.ribbonContextSendSMS_OnClick);
            //
            // AddinModule
            //
            this.AddinName = "ExcelSMS2015";
            this.SupportedApps = AddinExpress.MSO.ADXOfficeHostApp.ohaExcel;
            this.AddinInitialize += new AddinExpress.MSO.ADXEvents_EventHandler(this.AddinModule_AddinInitialize);
        }

        #endregion

        AddinExpress.MSO.ADXContextMenu ExcelCommandBarContextMenu;
        AddinExpress.MSO.ADXCommandBarButton cmdContextSendSMS;
        System.Windows.Forms.ImageList imageList16;

        #region Add-in Express add-in module constructor

        public AddinModule()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            InitializeComponent();
        }
        #endregion

        #region Add-in Express automatic code

        // Required by Add-in Express - do not modify
        // the methods within this region

        public override System.ComponentModel.IContainer GetContainer()
        {
            if (components == null)
                components = new System.ComponentModel.Container();
            return components;
        }

        [global::System.Runtime.InteropServices.ComRegisterFunctionAttribute()]
        public static void AddinRegister(Type t)
        {
            global::AddinExpress.MSO.ADXAddinModule.ADXRegister(t);
        }

        [global::System.Runtime.InteropServices.ComUnregisterFunctionAttribute()]
        public static void AddinUnregister(Type t)
        {
            global::AddinExpress.MSO.ADXAddinModule.ADXUnregister(t);
        }

        public override void UninstallControls()
        {
            base.UninstallControls();
        }
        #endregion
        AddinExpress.MSO.ADXCommandBar adxCommandBar2;
        AddinExpress.MSO.ADXCommandBar adxCommandBar1;
        AddinExpress.MSO.ADXCommandBarPopup adxCommandBarPopup1;
        AddinExpress.MSO.ADXCommandBarButton mnuSendSMS;
        AddinExpress.MSO.ADXCommandBarButton mnuCheckBalance;
        AddinExpress.MSO.ADXCommandBarButton mnuWebApp;
        AddinExpress.MSO.ADXCommandBarButton mnuLogin;
        AddinExpress.MSO.ADXExcelAppEvents adxExcelEvents;


        #region ExcelSMS2015 Add-in Express automatic code

        // Required by Add-in Express - do not modify
        // the methods within this region

        public static AddinModule CurrentInstance
        {
            get
            {
                return AddinExpress.MSO.ADXAddinModule.CurrentInstance as AddinModule;
            }
        }

        public Excel._Application ExcelApp
        {
            get
            {
                return base.HostApplication as Excel._Application;
            }
        }
        #endregion



        #region ExcelSMS2015 Add-in Express ribbon button and group
        AddinExpress.MSO.ADXRibbonTab adxRibbonTab1;
        AddinExpress.MSO.ADXRibbonGroup adxRibbonGroup1;
        AddinExpress.MSO.ADXRibbonButton tabSendSMS;
        System.Windows.Forms.ImageList imageList64;
        System.Windows.Forms.ImageList imageList32;
        AddinExpress.MSO.ADXCommandBarButton btnSendSMS;
        #endregion

        #region ExcelSMS2015 Add-in Express ribbon button and group
        AddinExpress.MSO.ADXCommandBarButton btnCheckBalance;
        AddinExpress.MSO.ADXRibbonGroup adxRibbonGroup2;
        AddinExpress.MSO.ADXRibbonButton tabCheckBalance;

        #endregion

        #region ExcelSMS2015 Add-in Express ribbon button and group
        AddinExpress.MSO.ADXCommandBarButton btnWebApp;
        AddinExpress.MSO.ADXRibbonGroup adxRibbonGroup3;
        AddinExpress.MSO.ADXRibbonButton tabWebApp;
        #endregion

        #region ExcelSMS2015 Add-in Express ribbon button and group
        AddinExpress.MSO.ADXCommandBarButton btnLogin;
        AddinExpress.MSO.ADXRibbonGroup adxRibbonGroup4;
        AddinExpress.MSO.ADXRibbonButton tabLogin;
        AddinExpress.MSO.ADXRibbonContextMenu ExcelRibbonContextMenu;
        AddinExpress.MSO.ADXRibbonButton ribbonContextSendSMS;
        #endregion
        #region ExcelSMS2015 add-in designer variables
        ExcelSMS2015.Forms.frmSettings fSettings = null;
        ExcelSMS2015.Forms.frmCompose fCompose = null;
        ExcelSMS2015.Forms.frmBalance fBalance = null;
        #endregion

    } //AddinModule
}
