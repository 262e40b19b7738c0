// Stand-in for Interop.cxmt3d, the interop assembly that tlbimp makes from the type library of
// the registered cxmt3d ActiveForm (cxmt3d.ocx). The control is not part of this repo, so this
// holds only the types and members that the AxFormCxmt3D wrapper uses. On Windows, reference the
// Interop.cxmt3d.dll made from the registered control instead. Nothing here implements IActiveFormX.

namespace cxmt3d
{
    /// <summary>
    /// The border styles of the ActiveForm.
    /// </summary>
    public enum TxActiveFormBorderStyle
    {
        afbNone,
        afbSingle,
        afbSunken,
        afbRaised,
    }

    /// <summary>
    /// How the ActiveForm is scaled when it is printed.
    /// </summary>
    public enum TxPrintScale
    {
        poNone,
        poProportional,
        poPrintToFit,
    }

    /// <summary>
    /// The dispatch interface of the cxmt3d ActiveForm.
    /// </summary>
    public interface IActiveFormX
    {
        bool Visible { get; set; }

        bool AutoScroll { get; set; }

        bool AutoSize { get; set; }

        TxActiveFormBorderStyle AxBorderStyle { get; set; }

        int BorderWidth { get; set; }

        string Caption { get; set; }

        uint Color { get; set; }

        stdole.IFontDisp Font { get; }

        bool KeyPreview { get; set; }

        int PixelsPerInch { get; set; }

        TxPrintScale PrintScale { get; set; }

        bool Scaled { get; set; }

        bool Active { get; }

        bool DropTarget { get; set; }

        string HelpFile { get; set; }

        bool DoubleBuffered { get; set; }

        bool AlignDisabled { get; }

        int VisibleDockClientCount { get; }

        bool Enabled { get; set; }

        void let_Font(stdole.IFontDisp value);

        void InputAction(string command, string data);
    }

    /// <summary>
    /// The events that the cxmt3d ActiveForm sends to its host.
    /// </summary>
    public interface IActiveFormXEvents
    {
        void OnActivate();

        void OnClick();

        void OnCreate();

        void OnDblClick();

        void OnDestroy();

        void OnDeactivate();

        void OnKeyPress(ref short key);

        void OnPaint();

        void OnOutput(string command, string data);
    }
}
