/*
 * Hosts a COM ActiveX control on a Windows Forms surface through AxHost, so .NET code can place it
 * on a form, read and write its properties, call its methods and subscribe to its events. AxHost
 * creates the COM object from the class id. It then calls AttachInterfaces, which stores the
 * object's IQusuActiveX interface in ocx. Every property except Font and Enabled, and all four
 * methods, forward through that field and throw InvalidActiveXStateException while it is null;
 * Font and Enabled fall back to the inherited Control values. Events travel the other way:
 * CreateSink connects an AxQusuActiveXEventMulticaster to the control's IQusuActiveXEvents
 * connection point, and the internal RaiseOn methods invoke the delegate chains kept by the public
 * event accessors.
 */
namespace AxF_QusuClt
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The class id in this attribute and the string passed to the base constructor must name the
    /// same COM class, or the wrapper and the created object disagree. DefaultEvent makes
    /// OnActivate the event the Forms designer wires up when the control is double-clicked, and
    /// DesignTimeVisible lets it appear in the designer.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{58b5e23b-c38c-445f-9797-299ff9c2130e}")]
    [
        DefaultEvent("OnActivate"),
        DesignTimeVisible(true)
    ]
    public class AxQusuActiveX : AxHost
    {
        /// <summary>
        /// Sink object created in CreateSink with a reference back to this wrapper and handed to
        /// the connection point; it lives as long as the connection does.
        /// </summary>
        private AxQusuActiveXEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle on the event connection made in CreateSink, used by DetachSink to disconnect. If
        /// CreateSink failed, this keeps its earlier value, which is null at first.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Delegate chains behind the public events, one field per event. Each starts null and is
        /// replaced, never mutated, by the add and remove accessors, so a chain already being
        /// invoked is not affected by a later subscription.
        /// </summary>
        private EventHandler onActivate;
        private EventHandler onClick;
        private EventHandler onCreate;
        private EventHandler onDblClick;
        private EventHandler onDestroy;
        private EventHandler onDeactivate;
        /// <summary>
        /// Unlike the other chains, this one uses a dedicated handler type whose argument object
        /// carries the key data from the control.
        /// </summary>
        private IQusuActiveXEvents_OnKeyPressEventHandler onKeyPress;
        private EventHandler onPaint;
        /// <summary>
        /// COM interface of the hosted control, assigned only in AttachInterfaces. It stays null
        /// until AxHost has created the object, or if the cast there threw, and every guarded
        /// member checks it before touching the COM side.
        /// </summary>
        private F_QusuClt.IQusuActiveX ocx;

        /// <summary>
        /// Only the class id is passed on; the COM object is not created here, so ocx is still null
        /// right after construction and guarded members throw until AxHost attaches the control.
        /// </summary>
        public AxQusuActiveX() : 
            base("58b5e23b-c38c-445f-9797-299ff9c2130e")
        {
        }

        
        /// <summary>
        /// The DispId must match the member's id in the COM type. Hidden keeps the designer from
        /// writing this value into generated form code, so it has to be set at run time once the
        /// control exists.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(100), 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual string Host
        {
            get
            {
                // Reading before AttachInterfaces has stored the interface raises
                // InvalidActiveXStateException naming the property and PropertyGet, rather than a
                // NullReferenceException from the COM call.
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Host", ActiveXInvokeKind.PropertyGet);
                }
                // The value comes straight from the COM object each time; the wrapper caches
                // nothing, so reads reflect any change the control made itself.
                return ocx.Host;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Host", ActiveXInvokeKind.PropertySet);
                }
                // Writes go directly to the COM object; the setter reports PropertySet as the
                // access kind when the object is missing.
                ocx.Host = value;
            }
        }
        
        /// <summary>
        /// DispId 0x65 is 101, one after Host's 100; the ids continue in sequence through 0x6d
        /// (109) across the string and integer properties that follow.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            System.Runtime.InteropServices.DispId(0x65)
        ]
        public virtual string Address
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Address", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Address;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Address", ActiveXInvokeKind.PropertySet);
                }
                ocx.Address = value;
            }
        }
        
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            System.Runtime.InteropServices.DispId(0x66)
        ]
        public virtual string ConnectString
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ConnectString", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ConnectString;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ConnectString", ActiveXInvokeKind.PropertySet);
                }
                ocx.ConnectString = value;
            }
        }
        
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            System.Runtime.InteropServices.DispId(0x67)
        ]
        public virtual string SysConnectString
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SysConnectString", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SysConnectString;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SysConnectString", ActiveXInvokeKind.PropertySet);
                }
                ocx.SysConnectString = value;
            }
        }
        
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            System.Runtime.InteropServices.DispId(0x68)
        ]
        public virtual string UserName
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UserName", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.UserName;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UserName", ActiveXInvokeKind.PropertySet);
                }
                ocx.UserName = value;
            }
        }
        
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            System.Runtime.InteropServices.DispId(0x69)
        ]
        public virtual int UserCode
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UserCode", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.UserCode;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UserCode", ActiveXInvokeKind.PropertySet);
                }
                ocx.UserCode = value;
            }
        }
        
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            System.Runtime.InteropServices.DispId(0x6a)
        ]
        public virtual string UserChar
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UserChar", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.UserChar;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UserChar", ActiveXInvokeKind.PropertySet);
                }
                ocx.UserChar = value;
            }
        }
        
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            System.Runtime.InteropServices.DispId(0x6b)
        ]
        public virtual string DisplayName
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DisplayName", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DisplayName;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DisplayName", ActiveXInvokeKind.PropertySet);
                }
                ocx.DisplayName = value;
            }
        }
        
        /// <summary>
        /// DispId 0x6c is 108, the last but one in the run that started at Host's 100.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            System.Runtime.InteropServices.DispId(0x6c)
        ]
        public virtual string CompanyCode
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CompanyCode", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.CompanyCode;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CompanyCode", ActiveXInvokeKind.PropertySet);
                }
                ocx.CompanyCode = value;
            }
        }
        
        /// <summary>
        /// Control already defines CompanyName, so this wrapper uses a prefixed name while
        /// forwarding to the COM member CompanyName; the exception messages carry the wrapper name,
        /// not the COM one.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            System.Runtime.InteropServices.DispId(0x6d)
        ]
        public virtual string CtlCompanyName
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlCompanyName", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.CompanyName;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlCompanyName", ActiveXInvokeKind.PropertySet);
                }
                ocx.CompanyName = value;
            }
        }
        
        /// <summary>
        /// DispId 0x99 is 153, outside the 100–109 run used by the neighbouring string properties.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            System.Runtime.InteropServices.DispId(0x99)
        ]
        public virtual string RepConnectString
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RepConnectString", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.RepConnectString;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RepConnectString", ActiveXInvokeKind.PropertySet);
                }
                ocx.RepConnectString = value;
            }
        }
        
        /// <summary>
        /// Forwards to the COM object's own Visible, which is a different property from the
        /// inherited Control.Visible that shows or hides the host window. Browsable(false) keeps it
        /// out of the property grid.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            System.Runtime.InteropServices.DispId(1), 
            Browsable(false)
        ]
        public virtual bool CtlVisible
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Visible;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", ActiveXInvokeKind.PropertySet);
                }
                ocx.Visible = value;
            }
        }
        
        [
            System.Runtime.InteropServices.DispId(2), 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual bool AutoScroll
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoScroll", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AutoScroll;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoScroll", ActiveXInvokeKind.PropertySet);
                }
                ocx.AutoScroll = value;
            }
        }
        
        /// <summary>
        /// Prefixed because Control already has AutoSize; this reads and writes only the COM
        /// object's AutoSize, not the host window's sizing.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(3), 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual bool CtlAutoSize
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlAutoSize", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AutoSize;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlAutoSize", ActiveXInvokeKind.PropertySet);
                }
                ocx.AutoSize = value;
            }
        }
        
        /// <summary>
        /// Enum type from the COM type library, passed through without mapping to any Windows Forms
        /// border style.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            System.Runtime.InteropServices.DispId(4)
        ]
        public virtual F_QusuClt.TxActiveFormBorderStyle AxBorderStyle
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AxBorderStyle", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AxBorderStyle;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AxBorderStyle", ActiveXInvokeKind.PropertySet);
                }
                ocx.AxBorderStyle = value;
            }
        }
        
        /// <summary>
        /// Text property of the COM object, separate from the host's inherited Text.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            System.Runtime.InteropServices.DispId(-518)
        ]
        public virtual string Caption
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Caption;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", ActiveXInvokeKind.PropertySet);
                }
                ocx.Caption = value;
            }
        }

        /// <summary>
        /// ComAliasName records that the COM side holds an unsigned OLE color, so both accessors
        /// convert through AxHost helpers instead of passing the value raw.
        /// </summary>
        [
            DispId(-501), 
            ComAliasName("System.UInt32"), 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual System.Drawing.Color Color
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Color", ActiveXInvokeKind.PropertyGet);
                }
                // Turns the COM color number into a System.Drawing.Color.
                return AxHost.GetColorFromOleColor(ocx.Color);
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Color", ActiveXInvokeKind.PropertySet);
                }
                // For example Color.Red becomes 0x0000FF, with red in the low byte and blue in the
                // third byte.
                ocx.Color = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Overrides the inherited Font so the host and the COM control share one font; unlike most
        /// members here it is browsable and does not throw when the COM object is missing.
        /// </summary>
        [
            Browsable(true), 
            ComAliasName("stdole.IFontDisp"), 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            DispId(-512)
        ]
        public override System.Drawing.Font Font
        {
            get
            {
                // Uses the COM font only when the object exists and PropsValid reports its
                // properties usable; otherwise it returns the inherited font, so the getter never
                // throws for a missing object.
                if ((ocx != null) && (PropsValid() != false))
                {
                    return AxHost.GetFontFromIFont(ocx.Font);
                }
                return base.Font;
            }
            set
            {
                // Conversion to an IFont runs before base.Font is assigned, so if the conversion
                // throws, the inherited font is left as it was.
                object oleFont = AxHost.GetIFontFromFont(value);
                // The inherited font is updated even without a COM object, which is what the
                // getter's fallback then returns.
                base.Font = value;
                if (ocx != null)
                {
                    // let_Font is the by-value put of the COM Font property and takes the
                    // converted IFontDisp; it is skipped while ocx is null.
                    ocx.let_Font((stdole.IFontDisp) oleFont);
                }
            }
        }
        
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            System.Runtime.InteropServices.DispId(5)
        ]
        public virtual bool KeyPreview
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("KeyPreview", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.KeyPreview;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("KeyPreview", ActiveXInvokeKind.PropertySet);
                }
                ocx.KeyPreview = value;
            }
        }
        
        /// <summary>
        /// Integer passed through unchanged; the wrapper does not scale or validate it.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            System.Runtime.InteropServices.DispId(6)
        ]
        public virtual int PixelsPerInch
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PixelsPerInch", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PixelsPerInch;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PixelsPerInch", ActiveXInvokeKind.PropertySet);
                }
                ocx.PixelsPerInch = value;
            }
        }
        
        [
            System.Runtime.InteropServices.DispId(7), 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual F_QusuClt.TxPrintScale PrintScale
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PrintScale", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PrintScale;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PrintScale", ActiveXInvokeKind.PropertySet);
                }
                ocx.PrintScale = value;
            }
        }
        
        /// <summary>
        /// Boolean flag held only by the COM object; the wrapper does not apply any scaling of its
        /// own.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            System.Runtime.InteropServices.DispId(8)
        ]
        public virtual bool Scaled
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Scaled", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Scaled;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Scaled", ActiveXInvokeKind.PropertySet);
                }
                ocx.Scaled = value;
            }
        }
        
        /// <summary>
        /// Read-only: there is no setter, so assigning this property does not compile.
        /// Browsable(false) hides it from the property grid.
        /// </summary>
        [
            Browsable(false), 
            System.Runtime.InteropServices.DispId(9), 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual bool Active
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Active", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Active;
            }
        }
        
        /// <summary>
        /// Same guard-and-forward pattern as the rest, written with an explicit this qualifier.
        /// </summary>
        [
            DispId(10), 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            Browsable(false)
        ]
        public virtual bool DropTarget
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DropTarget", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DropTarget;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DropTarget", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DropTarget = value;
            }
        }
        
        [
            System.Runtime.InteropServices.DispId(11), 
            Browsable(false), 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual string HelpFile
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HelpFile", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.HelpFile;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HelpFile", ActiveXInvokeKind.PropertySet);
                }
                ocx.HelpFile = value;
            }
        }
        
        [
            System.Runtime.InteropServices.DispId(12), 
            Browsable(false), 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual bool DoubleBuffered
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DoubleBuffered", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DoubleBuffered;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DoubleBuffered", ActiveXInvokeKind.PropertySet);
                }
                ocx.DoubleBuffered = value;
            }
        }
        
        /// <summary>
        /// Read-only count taken from the COM object on each read; it cannot be assigned from .NET.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(13), 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            Browsable(false)
        ]
        public virtual int VisibleDockClientCount
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("VisibleDockClientCount", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VisibleDockClientCount;
            }
        }
        
        /// <summary>
        /// Overrides the inherited Enabled so enabling or disabling affects both the host window
        /// and the COM control.
        /// </summary>
        [
            DispId(-514), 
            Browsable(false), 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public override bool Enabled
        {
            get
            {
                // Same fallback as Font: the COM value only when the object exists and its
                // properties are valid, the inherited flag otherwise.
                if ((ocx != null) && (PropsValid() != false))
                {
                    return ocx.Enabled;
                }
                return base.Enabled;
            }
            set
            {
                // The inherited flag is set first, so the host window follows the value even while
                // ocx is null; the COM object is then given the same value if it exists.
                base.Enabled = value;
                if (ocx != null)
                {
                    ocx.Enabled = value;
                }
            }
        }
        
        /// <summary>
        /// Control.Cursor is a Cursor object, while the COM member is a short, so this uses a
        /// separate name and type and passes the number through without mapping it to any Cursor
        /// instance.
        /// </summary>
        [
            DispId(14), 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual short CtlCursor
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlCursor", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Cursor;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlCursor", ActiveXInvokeKind.PropertySet);
                }
                ocx.Cursor = value;
            }
        }
        
        /// <summary>
        /// Typed object: whatever the COM side returns is handed back unconverted, and the setter
        /// gives the caller's object to COM marshaling as it is.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            System.Runtime.InteropServices.DispId(0x10)
        ]
        public virtual object cdsQUSU
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("cdsQUSU", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.cdsQUSU;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("cdsQUSU", ActiveXInvokeKind.PropertySet);
                }
                ocx.cdsQUSU = value;
            }
        }
        
        /// <summary>
        /// DateTime values cross to the COM side through the interop layer; no conversion is done
        /// here.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            System.Runtime.InteropServices.DispId(0x11)
        ]
        public virtual System.DateTime ActionDate
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ActionDate", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ActionDate;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ActionDate", ActiveXInvokeKind.PropertySet);
                }
                ocx.ActionDate = value;
            }
        }
        
        /// <summary>
        /// DispId 0x12 is 18, part of the 0x10–0x1a block that mixes hex and decimal ids.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            System.Runtime.InteropServices.DispId(0x12)
        ]
        public virtual int InputDH
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("InputDH", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.InputDH;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("InputDH", ActiveXInvokeKind.PropertySet);
                }
                ocx.InputDH = value;
            }
        }
        
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            System.Runtime.InteropServices.DispId(0x13)
        ]
        public virtual bool IsUseSYDW
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IsUseSYDW", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.IsUseSYDW;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IsUseSYDW", ActiveXInvokeKind.PropertySet);
                }
                ocx.IsUseSYDW = value;
            }
        }
        
        /// <summary>
        /// DispId 0x16 is 22; the next two properties take 0x17 and 0x18.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(0x16), 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual string BDSSQL
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BDSSQL", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BDSSQL;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BDSSQL", ActiveXInvokeKind.PropertySet);
                }
                ocx.BDSSQL = value;
            }
        }
        
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            System.Runtime.InteropServices.DispId(0x17)
        ]
        public virtual string BDSSQLZW
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BDSSQLZW", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BDSSQLZW;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BDSSQLZW", ActiveXInvokeKind.PropertySet);
                }
                ocx.BDSSQLZW = value;
            }
        }
        
        [
            System.Runtime.InteropServices.DispId(0x18), 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual string BDSSYDW
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BDSSYDW", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BDSSYDW;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BDSSYDW", ActiveXInvokeKind.PropertySet);
                }
                ocx.BDSSYDW = value;
            }
        }
        
        /// <summary>
        /// Enum type from the COM type library, passed through unchanged; DispId 0x1a is 26.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            System.Runtime.InteropServices.DispId(0x1a)
        ]
        public virtual F_QusuClt.TActionType ActionType
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ActionType", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ActionType;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ActionType", ActiveXInvokeKind.PropertySet);
                }
                ocx.ActionType = value;
            }
        }
        
        /// <summary>
        /// DispId(20) is 0x14, so hex and decimal ids interleave here: the 15 on the next property
        /// is decimal fifteen (0x0F), not 0x15, which belongs to ActionDataStr. Each id must stay
        /// unique and match the COM type.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            System.Runtime.InteropServices.DispId(20)
        ]
        public virtual int FormulaID
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FormulaID", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FormulaID;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FormulaID", ActiveXInvokeKind.PropertySet);
                }
                ocx.FormulaID = value;
            }
        }
        
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            System.Runtime.InteropServices.DispId(15)
        ]
        public virtual bool IsNewTechnic
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IsNewTechnic", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.IsNewTechnic;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IsNewTechnic", ActiveXInvokeKind.PropertySet);
                }
                ocx.IsNewTechnic = value;
            }
        }
        
        /// <summary>
        /// DispId 0x15 is 21, directly after FormulaID's 20.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(0x15), 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual string ActionDataStr
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ActionDataStr", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ActionDataStr;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ActionDataStr", ActiveXInvokeKind.PropertySet);
                }
                ocx.ActionDataStr = value;
            }
        }

        /// <summary>
        /// Synchronized locks the instance for each add and remove, so concurrent subscriptions
        /// cannot overwrite each other's handlers. Combine builds a new chain rather than changing
        /// the old one.
        /// </summary>
        public event EventHandler OnActivate
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onActivate = (EventHandler) System.Delegate.Combine(this.onActivate, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Removing a handler that was never added leaves the chain unchanged; removing the
                // last one leaves the field null, which the RaiseOn methods treat as no
                // subscribers.
                this.onActivate = (EventHandler) System.Delegate.Remove(this.onActivate, value);
            }
        }

        /// <summary>
        /// A separate event named OnClick; the inherited Control.Click is not raised by this
        /// wrapper.
        /// </summary>
        public event EventHandler OnClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onClick = (EventHandler) System.Delegate.Combine(this.onClick, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onClick = (EventHandler) System.Delegate.Remove(this.onClick, value);
            }
        }

        public event EventHandler OnCreate
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onCreate = (EventHandler) System.Delegate.Combine(this.onCreate, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onCreate = (EventHandler) System.Delegate.Remove(this.onCreate, value);
            }
        }

        public event EventHandler OnDblClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onDblClick = (EventHandler) System.Delegate.Combine(this.onDblClick, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onDblClick = (EventHandler) System.Delegate.Remove(this.onDblClick, value);
            }
        }

        public event EventHandler OnDestroy
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onDestroy = (EventHandler) System.Delegate.Combine(this.onDestroy, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onDestroy = (EventHandler) System.Delegate.Remove(this.onDestroy, value);
            }
        }

        public event EventHandler OnDeactivate
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onDeactivate = (EventHandler) System.Delegate.Combine(this.onDeactivate, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onDeactivate = (EventHandler) System.Delegate.Remove(this.onDeactivate, value);
            }
        }

        /// <summary>
        /// Uses the dedicated key-press handler type so subscribers receive the event's argument
        /// object with the key data.
        /// </summary>
        public event IQusuActiveXEvents_OnKeyPressEventHandler OnKeyPress
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // The cast is needed because Combine returns the base Delegate type; it cannot
                // fail, since both operands share this handler type.
                this.onKeyPress = (IQusuActiveXEvents_OnKeyPressEventHandler) System.Delegate.Combine(this.onKeyPress, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onKeyPress = (IQusuActiveXEvents_OnKeyPressEventHandler) System.Delegate.Remove(this.onKeyPress, value);
            }
        }

        /// <summary>
        /// A separate event from Control.Paint; in this class it is raised only through
        /// RaiseOnOnPaint.
        /// </summary>
        public event EventHandler OnPaint
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onPaint = (EventHandler) System.Delegate.Combine(this.onPaint, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onPaint = (EventHandler) System.Delegate.Remove(this.onPaint, value);
            }
        }
        
        /// <summary>
        /// Forwards to the COM method and returns its boolean result unchanged; the guard reports
        /// MethodInvoke as the access kind.
        /// </summary>
        public virtual bool SetupQUSU()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetupQUSU", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SetupQUSU();
        }
        
        /// <summary>
        /// Returns the COM method's result as a plain object, without any conversion.
        /// </summary>
        public virtual object DoQUSU()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DoQUSU", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.DoQUSU();
        }
        
        /// <summary>
        /// Boolean result comes straight from the COM call; the wrapper keeps no record of whether
        /// Start has run.
        /// </summary>
        public virtual bool Start()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Start", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Start();
        }
        
        /// <summary>
        /// No result; any exception thrown by the COM call reaches the caller, since nothing here
        /// catches it.
        /// </summary>
        public virtual void Finish()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Finish", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Finish();
        }
        
        /// <summary>
        /// Overrides the AxHost hook that connects events. It reads ocx, so it depends on
        /// AttachInterfaces having stored the interface first; the cookie records the connection
        /// for DetachSink.
        /// </summary>
        protected override void CreateSink()
        {
            // Any failure is discarded: the control then works without events, and cookie keeps
            // its earlier value.
            try
            {
                // The multicaster is built with a reference to this wrapper, which it needs to
                // reach the subscribers.
                this.eventMulticaster = new AxQusuActiveXEventMulticaster(this);
                // The typeof names the outgoing interface the control's connection point must
                // expose; the multicaster receives those calls.
                this.cookie = new AxHost.ConnectionPointCookie(ocx, this.eventMulticaster, typeof(F_QusuClt.IQusuActiveXEvents));
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Overrides the AxHost hook that disconnects events. Disconnect breaks the link made in
        /// CreateSink; if cookie was never set, the exception that follows is discarded like any
        /// other, so teardown continues.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Overrides the AxHost hook that runs once the COM object exists. GetOcx returns that
        /// object and the cast asks it for IQusuActiveX; if the cast fails, the exception is
        /// dropped, ocx stays null and later member access throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = (F_QusuClt.IQusuActiveX) base.GetOcx();
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Invokes the subscribed chain with the given sender and args; with no subscribers the
        /// field is null and nothing happens. Internal visibility limits callers to this assembly.
        /// </summary>
        internal void RaiseOnOnActivate(object sender, System.EventArgs e)
        {
            if (this.onActivate != null)
            {
                this.onActivate(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern as RaiseOnOnActivate: the handlers run in subscription order, and an
        /// exception from one stops the rest and propagates to the caller.
        /// </summary>
        internal void RaiseOnOnClick(object sender, System.EventArgs e)
        {
            if (this.onClick != null)
            {
                this.onClick(sender, e);
            }
        }
        
        internal void RaiseOnOnCreate(object sender, System.EventArgs e)
        {
            if (this.onCreate != null)
            {
                this.onCreate(sender, e);
            }
        }
        
        internal void RaiseOnOnDblClick(object sender, System.EventArgs e)
        {
            if (this.onDblClick != null)
            {
                this.onDblClick(sender, e);
            }
        }
        
        internal void RaiseOnOnDestroy(object sender, System.EventArgs e)
        {
            if (this.onDestroy != null)
            {
                this.onDestroy(sender, e);
            }
        }
        
        internal void RaiseOnOnDeactivate(object sender, System.EventArgs e)
        {
            if (this.onDeactivate != null)
            {
                this.onDeactivate(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the key-press argument object through unchanged to each subscribed handler.
        /// </summary>
        internal void RaiseOnOnKeyPress(object sender, IQusuActiveXEvents_OnKeyPressEvent e)
        {
            if (this.onKeyPress != null)
            {
                this.onKeyPress(sender, e);
            }
        }
        
        /// <summary>
        /// Raises OnPaint only when there are subscribers; the sender passed in is forwarded as
        /// given, not replaced by this wrapper.
        /// </summary>
        internal void RaiseOnOnPaint(object sender, System.EventArgs e)
        {
            if (this.onPaint != null)
            {
                this.onPaint(sender, e);
            }
        }
    }
}
