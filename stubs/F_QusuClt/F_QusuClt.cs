// Stand-in for F_QusuClt, the interop assembly that tlbimp makes from the QusuActiveX control's
// type library. That control is a Windows ActiveX control that can't be had here, so this holds
// only the types and members that AxF_QusuClt uses. On Windows, with the control registered,
// reference the tlbimp-made F_QusuClt.dll instead.
namespace F_QusuClt
{
    using System;

    public enum TxActiveFormBorderStyle
    {
        afbNone,
        afbSingle,
        afbSunken,
        afbRaised
    }

    public enum TxPrintScale
    {
        poNone,
        poProportional,
        poPrintToFit
    }

    /// <summary>
    /// No value is named anywhere in the wrapper; values pass through as numbers.
    /// </summary>
    public enum TActionType
    {
    }

    public interface IQusuActiveX
    {
        string Host { get; set; }
        string Address { get; set; }
        string ConnectString { get; set; }
        string SysConnectString { get; set; }
        string UserName { get; set; }
        int UserCode { get; set; }
        string UserChar { get; set; }
        string DisplayName { get; set; }
        string CompanyCode { get; set; }
        string CompanyName { get; set; }
        string RepConnectString { get; set; }
        bool Visible { get; set; }
        bool AutoScroll { get; set; }
        bool AutoSize { get; set; }
        TxActiveFormBorderStyle AxBorderStyle { get; set; }
        string Caption { get; set; }
        uint Color { get; set; }
        stdole.IFontDisp Font { get; }
        void let_Font(stdole.IFontDisp font);
        bool KeyPreview { get; set; }
        int PixelsPerInch { get; set; }
        TxPrintScale PrintScale { get; set; }
        bool Scaled { get; set; }
        bool Active { get; }
        bool DropTarget { get; set; }
        string HelpFile { get; set; }
        bool DoubleBuffered { get; set; }
        int VisibleDockClientCount { get; }
        bool Enabled { get; set; }
        short Cursor { get; set; }
        object cdsQUSU { get; set; }
        DateTime ActionDate { get; set; }
        int InputDH { get; set; }
        bool IsUseSYDW { get; set; }
        string BDSSQL { get; set; }
        string BDSSQLZW { get; set; }
        string BDSSYDW { get; set; }
        TActionType ActionType { get; set; }
        int FormulaID { get; set; }
        bool IsNewTechnic { get; set; }
        string ActionDataStr { get; set; }
        bool SetupQUSU();
        object DoQUSU();
        bool Start();
        void Finish();
    }

    public interface IQusuActiveXEvents
    {
        void OnActivate();
        void OnClick();
        void OnCreate();
        void OnDblClick();
        void OnDestroy();
        void OnDeactivate();
        void OnKeyPress(ref short Key);
        void OnPaint();
    }
}
