/*
 * Hosts an ActiveX form control inside Windows Forms and exposes its properties, one method and
 * its events as ordinary .NET members, with warning CS1591 for missing XML comments switched off
 * until the end of the file. AttachInterfaces must run first: it casts the hosted object to
 * cxmt3d.IActiveFormX and stores it in ocx, which almost every accessor and InputAction need and
 * otherwise throw. CreateSink then connects an AxFormCxmt3DEventMulticaster to the control's event
 * connection point, and DetachSink disconnects it. Callbacks arrive on the sink, which calls the
 * host's internal RaiseOn methods, which invoke the public events with the host as sender.
 */
#pragma warning disable 1591

namespace Axcxmt3d
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Windows.Forms;
    using System.Drawing;


    /// <summary>
    /// Represents the ActiveX control whose class identifier is {23AE36DB-061E-45C7-97F1-53C8FEF73D0F}.
    /// </summary>
    [AxHost.ClsidAttribute("{23ae36db-061e-45c7-97f1-53c8fef73d0f}")]
    [DefaultEvent("OnActivate")]
    [DesignTimeVisible(true)]
    public class AxFormCxmt3D : AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces succeeds; if the cast there fails it stays null, so every
        /// guarded accessor keeps throwing InvalidActiveXStateException.
        /// </summary>
        private cxmt3d.IActiveFormX ocx = null;
        /// <summary>
        /// The sink object handed to the connection point in CreateSink; holding it here keeps a
        /// reference to the object receiving the control's callbacks.
        /// </summary>
        private AxFormCxmt3DEventMulticaster eventMulticaster = null;
        /// <summary>
        /// Holds the event connection made in CreateSink so DetachSink can disconnect it; if
        /// CreateSink did not get this far it stays null, and the call in DetachSink throws into
        /// its empty catch.
        /// </summary>
        private ConnectionPointCookie cookie = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="AxFormCxmt3D"/> class, wrapping the control whose unique identifier is 23AE36DB-061E-45C7-97F1-53C8FEF73D0F.
        /// </summary>
        public AxFormCxmt3D()
            : base("23ae36db-061e-45c7-97f1-53c8fef73d0f")
        {
        }

        /// <summary>
        /// Gets or sets CtlVisible.
        /// </summary>
        [DispId(1)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CtlVisible
        {
            get
            {
                // Guard shared by the forwarding accessors: with no attached interface there is
                // nothing to call, so the read fails with an exception naming the property and
                // marking it as a get.
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Reads the control's own Visible flag; exposing it as CtlVisible leaves the
                // inherited Control.Visible of the host window untouched.
                return this.ocx.Visible;
            }
            set
            {
                if ((this.ocx == null))
                {
                    // Same guard as the getter, but tagged PropertySet so the exception tells a
                    // failed write from a failed read.
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets AutoScroll.
        /// </summary>
        [DispId(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoScroll
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoScroll", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // No value is cached on the .NET side, so each read is a fresh call into the
                // control.
                return this.ocx.AutoScroll;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoScroll", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoScroll = value;
            }
        }

        /// <summary>
        /// Gets or sets CtlAutoSize.
        /// </summary>
        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CtlAutoSize
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Forwards the control's AutoSize; the Ctl prefix keeps it apart from the
                // inherited Control.AutoSize of the host.
                return this.ocx.AutoSize;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoSize = value;
            }
        }

        /// <summary>
        /// Gets or sets AxBorderStyle.
        /// </summary>
        [DispId(4)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual cxmt3d.TxActiveFormBorderStyle AxBorderStyle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AxBorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The enum value comes straight from the control's type library, with no
                // translation.
                return this.ocx.AxBorderStyle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AxBorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AxBorderStyle = value;
            }
        }

        /// <summary>
        /// Gets or sets BorderWidth.
        /// </summary>
        [DispId(5)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int BorderWidth
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BorderWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BorderWidth;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BorderWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Passed through unchecked; any range limits are whatever the control itself
                // enforces.
                this.ocx.BorderWidth = value;
            }
        }

        /// <summary>
        /// Gets or sets Caption.
        /// </summary>
        [DispId(-518)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Caption
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // DispId -518 is the standard OLE caption dispatch id, so containers can treat
                // this as the control's caption.
                return this.ocx.Caption;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Caption = value;
            }
        }

        /// <summary>
        /// Gets or sets Color.
        /// </summary>
        [DispId(-501)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Color Color
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The control stores an OLE_COLOR, hence the UInt32 alias; AxHost converts it, so
                // 0x000000FF, with red in the low byte, comes back as Color.Red.
                return GetColorFromOleColor(this.ocx.Color);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Reverse conversion before the write: Color.Red goes to the control as
                // 0x000000FF.
                this.ocx.Color = GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Gets or sets Font.
        /// </summary>
        [DispId(-512)]
        [ComAliasName("stdole.IFontDisp")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override System.Drawing.Font Font
        {
            get
            {
                // Unlike the guarded properties, Font never throws: without an attached control or
                // valid properties it returns the host's own font, so designers and layout can
                // read it at any time.
                if (((this.ocx != null) 
                            && this.PropsValid()))
                {
                    // Converts the control's OLE font object into a System.Drawing.Font on every
                    // read.
                    return GetFontFromIFont(this.ocx.Font);
                }
                else
                {
                    return base.Font;
                }
            }
            set
            {
                // Converting first means a value that cannot be converted throws before base.Font
                // changes, leaving host and control consistent.
                stdole.IFontDisp oleFont = ((stdole.IFontDisp)(GetIFontFromFont(value)));
                // Stored on the host even with no control attached, so the getter's fallback
                // returns the value just set.
                base.Font = value;
                if ((this.ocx != null))
                {
                    // Uses the by-value put (let_) with the converted IFontDisp rather than
                    // handing the control a reference to a .NET font.
                    this.ocx.let_Font(oleFont);
                }
            }
        }

        /// <summary>
        /// Gets or sets KeyPreview.
        /// </summary>
        [DispId(6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool KeyPreview
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("KeyPreview", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.KeyPreview;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("KeyPreview", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Forwards straight to the control; nothing on the host side tracks the setting.
                this.ocx.KeyPreview = value;
            }
        }

        /// <summary>
        /// Gets or sets PixelsPerInch.
        /// </summary>
        [DispId(7)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PixelsPerInch
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PixelsPerInch", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The control's own DPI value, read through the interface, not the host window's.
                return this.ocx.PixelsPerInch;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PixelsPerInch", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PixelsPerInch = value;
            }
        }

        /// <summary>
        /// Gets or sets PrintScale.
        /// </summary>
        [DispId(8)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual cxmt3d.TxPrintScale PrintScale
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrintScale", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The enum comes straight from the control's type library.
                return this.ocx.PrintScale;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrintScale", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrintScale = value;
            }
        }

        /// <summary>
        /// Gets or sets Scaled.
        /// </summary>
        [DispId(9)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Scaled
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Scaled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Read live from the control on each access, like the other forwarded properties.
                return this.ocx.Scaled;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Scaled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Scaled = value;
            }
        }

        /// <summary>
        /// Gets Active.
        /// </summary>
        [DispId(10)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Active
        {
            // Read-only: there is no setter, so assigning Active does not compile.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Active;
            }
        }

        /// <summary>
        /// Gets or sets DropTarget.
        /// </summary>
        [DispId(11)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DropTarget
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DropTarget", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Reads the control's flag; it is separate from the host's AllowDrop.
                return this.ocx.DropTarget;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DropTarget", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DropTarget = value;
            }
        }

        /// <summary>
        /// Gets or sets HelpFile.
        /// </summary>
        [DispId(12)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string HelpFile
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HelpFile", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The string passes through unchanged in both directions.
                return this.ocx.HelpFile;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HelpFile", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HelpFile = value;
            }
        }

        /// <summary>
        /// Gets or sets DoubleBuffered.
        /// </summary>
        [DispId(13)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DoubleBuffered
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DoubleBuffered", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Forwards the hosted control's flag through ocx; it does not touch double
                // buffering of the host window.
                return this.ocx.DoubleBuffered;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DoubleBuffered", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DoubleBuffered = value;
            }
        }

        /// <summary>
        /// Gets AlignDisabled.
        /// </summary>
        [DispId(14)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AlignDisabled
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AlignDisabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Read-only; the value is whatever the control reports at the moment of the call.
                return this.ocx.AlignDisabled;
            }
        }

        /// <summary>
        /// Gets VisibleDockClientCount.
        /// </summary>
        [DispId(15)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int VisibleDockClientCount
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("VisibleDockClientCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Read-only count taken from the control on each read.
                return this.ocx.VisibleDockClientCount;
            }
        }

        /// <summary>
        /// Gets or sets Enabled.
        /// </summary>
        [DispId(-514)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool Enabled
        {
            get
            {
                // DispId -514 is the standard OLE enabled id; as with Font, the getter falls back
                // to the host's state instead of throwing when the control is absent or its
                // properties are not valid.
                if (((this.ocx != null) 
                            && this.PropsValid()))
                {
                    return this.ocx.Enabled;
                }
                else
                {
                    return base.Enabled;
                }
            }
            set
            {
                // The host is updated first so its enabled state changes even before a control is
                // attached; the control is then set to the same value when present.
                base.Enabled = value;
                if ((this.ocx != null))
                {
                    this.ocx.Enabled = value;
                }
            }
        }

        /// <summary>
        /// This event occurs when the form is activated.
        /// </summary>
        public event System.EventHandler OnActivate;

        /// <summary>
        /// This event occurs when the user clicks the form.
        /// </summary>
        public event System.EventHandler OnClick;

        /// <summary>
        /// This event occurs when the form is created.
        /// </summary>
        public event System.EventHandler OnCreate;

        /// <summary>
        /// This event occurs when the user double-clicks the form.
        /// </summary>
        public event System.EventHandler OnDblClick;

        /// <summary>
        /// This event occurs when the form is destroyed.
        /// </summary>
        public event System.EventHandler OnDestroy;

        /// <summary>
        /// This event occurs when the form is deactivated.
        /// </summary>
        public event System.EventHandler OnDeactivate;

        /// <summary>
        /// This event occurs when a key is pressed.
        /// </summary>
        public event IActiveFormXEvents_OnKeyPressEventHandler OnKeyPress;

        /// <summary>
        /// This event occurs when the form is painted.
        /// </summary>
        public event System.EventHandler OnPaint;

        /// <summary>
        /// This event occurs when the control sends a command and data to the host.
        /// </summary>
        public event IActiveFormXEvents_OnOutputEventHandler OnOutput;

        /// <summary>
        /// Calls the InputAction method.
        /// </summary>
        public virtual void InputAction(string command, string data)
        {
            // Methods use the same guard, tagged MethodInvoke.
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("InputAction", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Sends a command and data pair into the control; the OnOutput event carries command
            // and data pairs in the other direction.
            this.ocx.InputAction(command, data);
        }

        /// <summary>
        /// Creates the sink used to handle control events.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The sink is built with this host as its parent so each callback can be routed
                // back to these RaiseOn methods.
                this.eventMulticaster = new AxFormCxmt3DEventMulticaster(this);
                // Advises the control's connection point for IActiveFormXEvents, so it relies on
                // ocx having been set by AttachInterfaces; if that fails the empty catch swallows
                // it and no control events reach the .NET handlers.
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(cxmt3d.IActiveFormXEvents));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Detaches the sink that handles control events.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // Ends the connection made in CreateSink so the control stops calling the sink;
                // any exception, including one from a null cookie, is swallowed.
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Attaches the ocx to interface objects in the host.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the underlying object and the cast asks it for IActiveFormX; on
                // failure the catch leaves ocx null.
                this.ocx = ((cxmt3d.IActiveFormX)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Each RaiseOn method copies the delegate into a local first, so a handler removed between
        /// the null check and the call cannot cause a null invocation.
        /// </summary>
        internal void RaiseOnOnActivate(object sender, EventArgs e)
        {
            EventHandler handler = OnActivate;
            if ((handler != null))
            {
                handler(sender, e);
            }
        }

        internal void RaiseOnOnClick(object sender, EventArgs e)
        {
            EventHandler handler = OnClick;
            if ((handler != null))
            {
                handler(sender, e);
            }
        }

        internal void RaiseOnOnCreate(object sender, EventArgs e)
        {
            EventHandler handler = OnCreate;
            if ((handler != null))
            {
                handler(sender, e);
            }
        }

        internal void RaiseOnOnDblClick(object sender, EventArgs e)
        {
            EventHandler handler = OnDblClick;
            if ((handler != null))
            {
                handler(sender, e);
            }
        }

        internal void RaiseOnOnDestroy(object sender, EventArgs e)
        {
            EventHandler handler = OnDestroy;
            if ((handler != null))
            {
                handler(sender, e);
            }
        }

        internal void RaiseOnOnDeactivate(object sender, EventArgs e)
        {
            EventHandler handler = OnDeactivate;
            if ((handler != null))
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// The same event object is passed to every subscriber, so a change one handler makes to
        /// e.key is visible to the next and to the sink afterwards.
        /// </summary>
        internal void RaiseOnOnKeyPress(object sender, IActiveFormXEvents_OnKeyPressEvent e)
        {
            IActiveFormXEvents_OnKeyPressEventHandler handler = OnKeyPress;
            if ((handler != null))
            {
                handler(sender, e);
            }
        }

        internal void RaiseOnOnPaint(object sender, EventArgs e)
        {
            EventHandler handler = OnPaint;
            if ((handler != null))
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// Called by the sink with the command and data the control sent; nothing is returned to
        /// the control.
        /// </summary>
        internal void RaiseOnOnOutput(object sender, IActiveFormXEvents_OnOutputEvent e)
        {
            IActiveFormXEvents_OnOutputEventHandler handler = OnOutput;
            if ((handler != null))
            {
                handler(sender, e);
            }
        }
    }

    /// <summary>
    /// Event signature for key presses; the argument is a plain class with a writable field and
    /// does not derive from EventArgs.
    /// </summary>
    public delegate void IActiveFormXEvents_OnKeyPressEventHandler(object sender, IActiveFormXEvents_OnKeyPressEvent e);

    /// <summary>
    /// Event signature for output, carrying the command and data strings in one argument object.
    /// </summary>
    public delegate void IActiveFormXEvents_OnOutputEventHandler(object sender, IActiveFormXEvents_OnOutputEvent e);

    /// <summary>
    /// Wrapper class for the original event interface with a single parameter.
    /// </summary>
    public class IActiveFormXEvents_OnKeyPressEvent
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public IActiveFormXEvents_OnKeyPressEvent(short key)
        {
            // The key arrives by reference from the control; keeping it in a public field lets
            // handlers change it.
            this.key = key;
        }

        /// <summary>
        /// Writable on purpose: the sink copies it back to the control after the handlers run.
        /// </summary>
        public short key;
    }

    /// <summary>
    /// Wrapper class for the original event interface with two parameters.
    /// </summary>
    public class IActiveFormXEvents_OnOutputEvent
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public IActiveFormXEvents_OnOutputEvent(string command, string data)
        {
            // Both strings are stored as the control sent them, without checks or copies.
            this.command = command;
            this.data = data;
        }

        public string command;

        /// <summary>
        /// Public and writable, but the sink sends nothing back after the handlers run, so changes
        /// here do not reach the control.
        /// </summary>
        public string data;
    }

    /// <summary>
    /// The sink that receives the control's events and raises them on its <see cref="AxFormCxmt3D"/>.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxFormCxmt3DEventMulticaster : cxmt3d.IActiveFormXEvents
    {
        /// <summary>
        /// Back reference to the host; every callback from the control is forwarded to its RaiseOn
        /// methods.
        /// </summary>
        private AxFormCxmt3D parent;

        /// <summary>
        /// Constructor
        /// </summary>
        public AxFormCxmt3DEventMulticaster(AxFormCxmt3D parent)
        {
            this.parent = parent;
        }

        public virtual void OnActivate()
        {
            // The sender is the host control, not this sink, so handlers see the object they
            // subscribed to; no event data exists, so EventArgs.Empty is passed.
            this.parent.RaiseOnOnActivate(this.parent, EventArgs.Empty);
        }

        public virtual void OnClick()
        {
            this.parent.RaiseOnOnClick(this.parent, EventArgs.Empty);
        }

        public virtual void OnCreate()
        {
            this.parent.RaiseOnOnCreate(this.parent, EventArgs.Empty);
        }

        public virtual void OnDblClick()
        {
            this.parent.RaiseOnOnDblClick(this.parent, EventArgs.Empty);
        }

        public virtual void OnDestroy()
        {
            this.parent.RaiseOnOnDestroy(this.parent, EventArgs.Empty);
        }

        public virtual void OnDeactivate()
        {
            this.parent.RaiseOnOnDeactivate(this.parent, EventArgs.Empty);
        }

        public virtual void OnKeyPress(ref short key)
        {
            // The key is wrapped so handlers can read and replace it through the event object.
            IActiveFormXEvents_OnKeyPressEvent onKeyPressEvent = new IActiveFormXEvents_OnKeyPressEvent(key);
            this.parent.RaiseOnOnKeyPress(this.parent, onKeyPressEvent);
            // Copying the field back into the ref parameter is what returns a handler's change to
            // the control: if 65 arrives and a handler sets e.key to 0, the control sees 0.
            key = onKeyPressEvent.key;
        }

        public virtual void OnPaint()
        {
            this.parent.RaiseOnOnPaint(this.parent, EventArgs.Empty);
        }

        public virtual void OnOutput(string command, string data)
        {
            // A fresh event object is made per call; unlike OnKeyPress, nothing is copied back to
            // the control.
            this.parent.RaiseOnOnOutput(this.parent, new IActiveFormXEvents_OnOutputEvent(command, data));
        }
    }
}

#pragma warning restore 1591
