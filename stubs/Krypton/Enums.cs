// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit): its palette and style enumerations,
// with only the values the project's forms name. Here they select nothing; the controls keep the Windows look.
using System;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum PaletteMode
    {
        Inherit,
        Global,
        ManagerKit,
        Office2010Blue,
        Office2010White
    }

    public enum LabelStyle
    {
        NormalControl,
        NormalPanel,
        BoldControl,
        BoldPanel,
        ItalicControl,
        AlternateControl,
        TitleControl,
        TitlePanel,
        KeyTip,
        ControlPanel,
        SmallResultsStatus
    }

    public enum ButtonStyle
    {
        Standalone,
        Standard,
        ListItem,
        ButtonListItem,
        ListDrop,
        InputControl
    }

    public enum InputControlStyle
    {
        Standalone,
        Standard,
        Ribbon
    }

    public enum PaletteBackStyle
    {
        PanelClient,
        PanelAlternate,
        PanelForm,
        PanelOffice2010Ribbon,
        ControlClient,
        FormClient,
        FormMain,
        FormMainClient,
        FormButtonGroup,
        InputControlStandalone,
        InputControlRibbon,
        TabBrowserFolder
    }

    public enum PaletteBorderStyle
    {
        ControlClient,
        InputControlStandalone,
        HeaderPrimary,
        HeaderSecondary,
        HeaderDockActive,
        ContextMenuOuter,
        ButtonSeparator
    }

    [Flags]
    public enum PaletteDrawBorders
    {
        None = 0,
        /// <summary>
        /// Only None and all four sides (15) exist here; Krypton also names the single sides.
        /// </summary>
        All = 15
    }

    public enum KryptonLinkBehavior
    {
        AlwaysUnderline,
        HoverUnderline
    }

    public enum SeparatorStyle
    {
        LowProfile
    }

    public enum CheckedSelectionMode
    {
        None,
        One
    }
}
