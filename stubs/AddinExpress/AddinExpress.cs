// Stand-in for Add-in Express (AddinExpress.MSO): the add-in module, its command bars, ribbon
// controls and context menus, with only the members the add-in sets, plus Connect and DoClick,
// through which the host program (or a test) loads the module and clicks a control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AddinExpress.MSO
{
    public delegate void ADXEvents_EventHandler(object sender, EventArgs e);
    public delegate void ADXClick_EventHandler(object sender);
    public delegate void ADXRibbonOnAction_EventHandler(object sender, IRibbonControl control, bool pressed);

    public enum ADXOfficeHostApp { ohaExcel = 2 }
    public enum ADXMsoButtonStyle { adxMsoButtonIconAndCaption = 3 }
    public enum ADXRibbons { adxrExcelWorkbook = 4 }
    public enum ADXRibbonXControlSize { ADXRibbonXControlSizeRegular, ADXRibbonXControlSizeLarge }

    public interface IRibbonControl
    {
        string Id { get; }
    }

    /// <summary>What the designer sets on any command bar, ribbon or menu component.</summary>
    public class ADXComponent : Component
    {
        public ADXComponent(IContainer container) { container.Add(this); }

        public List<ADXComponent> Controls { get; } = new List<ADXComponent>();
        public string Caption { get; set; }
        public string Id { get; set; }
        public string ControlTag { get; set; }
        public string CommandBarName { get; set; }
        public string CommandBarTag { get; set; }
        public string TooltipText { get; set; }
        public string Description { get; set; }
        public string SuperTip { get; set; }
        public bool BeginGroup { get; set; }
        public bool Temporary { get; set; }
        public bool ShowCaption { get; set; } = true;
        public int UpdateCounter { get; set; }
        public int BeforeID { get; set; }
        public int Image { get; set; } = -1;
        public ImageList ImageList { get; set; }
        public Color ImageTransparentColor { get; set; }
        public ADXMsoButtonStyle Style { get; set; }
        public ADXOfficeHostApp SupportedApp { get; set; }
        public ADXOfficeHostApp SupportedApps { get; set; }
        public ADXRibbons Ribbons { get; set; }
        public ADXRibbonXControlSize Size { get; set; }
    }

    public class ADXCommandBar : ADXComponent { public ADXCommandBar(IContainer c) : base(c) { } }
    public class ADXCommandBarPopup : ADXComponent { public ADXCommandBarPopup(IContainer c) : base(c) { } }
    public class ADXRibbonTab : ADXComponent { public ADXRibbonTab(IContainer c) : base(c) { } }
    public class ADXRibbonGroup : ADXComponent { public ADXRibbonGroup(IContainer c) : base(c) { } }
    public class ADXExcelAppEvents : ADXComponent { public ADXExcelAppEvents(IContainer c) : base(c) { } }

    /// <summary>A command-bar context menu; the host shows it in the cell menu before Excel 2010,
    /// or later while UseForRibbon is on.</summary>
    public class ADXContextMenu : ADXComponent
    {
        public ADXContextMenu(IContainer c) : base(c) { }
        public bool UseForRibbon { get; set; } = true;
    }

    public class ADXRibbonContextMenu : ADXComponent
    {
        public ADXRibbonContextMenu(IContainer c) : base(c) { }
        public List<string> ContextMenuNames { get; } = new List<string>();
    }

    public class ADXCommandBarButton : ADXComponent
    {
        public ADXCommandBarButton(IContainer c) : base(c) { }
        public event ADXClick_EventHandler Click;
        public void DoClick() { Click?.Invoke(this); }
    }

    public class ADXRibbonButton : ADXComponent, IRibbonControl
    {
        public ADXRibbonButton(IContainer c) : base(c) { }
        public event ADXRibbonOnAction_EventHandler OnClick;
        public void DoClick() { OnClick?.Invoke(this, this, false); }
    }

    public class ADXAddinModule : Component
    {
        // Excel hosts one add-in module per process: every module created sees the same application.
        static object hostApplication;
        static int hostMajorVersion;

        public static ADXAddinModule CurrentInstance { get; private set; }
        public object HostApplication { get { return hostApplication; } }
        public int HostMajorVersion { get { return hostMajorVersion; } }
        public string AddinName { get; set; }
        public ADXOfficeHostApp SupportedApps { get; set; }
        public event ADXEvents_EventHandler AddinInitialize;

        public virtual IContainer GetContainer() { return null; }
        public virtual void UninstallControls() { }
        public static void ADXRegister(Type t) { }
        public static void ADXUnregister(Type t) { }

        /// <summary>What the host does on loading the add-in.</summary>
        public void Connect(object application, int majorVersion)
        {
            hostApplication = application;
            hostMajorVersion = majorVersion;
            CurrentInstance = this;
            AddinInitialize?.Invoke(this, EventArgs.Empty);
        }
    }
}
