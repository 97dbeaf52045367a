using System.Runtime.InteropServices;

namespace WelraVan
{
    #region Enum: EncodeFolding
    /// <summary>
    /// Line ending inserted when encoded output is folded into lines.
    /// </summary>
    [GuidAttribute("7E1BE494-D908-4689-8429-8065DC488E13")]
    public enum EncodeFolding
    {
        /// <summary>
        /// Chr(13) + Chr(10)
        /// </summary>
        efCrLf = 0,
        /// <summary>
        /// Chr(10)
        /// </summary>
        efLf = 1,
        /// <summary>
        /// no folding
        /// </summary>
        efNoFolding = 2
    }
    #endregion

    #region Enum: EncDecFormat
    /// <summary>
    /// Output layouts for encoding. The numeric values are fixed and must not be reordered.
    /// </summary>
    [GuidAttribute("E18B62DB-6A0E-4B87-B7B5-0B2846AD78C1")]
    public enum EncDecFormat
    {
        edfBase64 = 0,
        edfHex = 1,
        edfHexAscii = 2,
        edfHexAddr = 3,
        edfHexAsciiAddr = 4,
        edfHexRaw = 5
    }
    #endregion

    #region Enum: EShowHelpWindowPos
    
    /// <summary>
    /// Several names share a value, for example SW_MAXIMIZE and SW_SHOWMAXIMIZED are both 3, so
    /// ToString can return either name.
    /// </summary>
    [GuidAttribute("37C7B278-DD63-4E77-AC3D-16EAA0565790")]
    public enum EShowHelpWindowPos
    {
        SW_HIDE = 0,
        SW_MAXIMIZE = 3,
        SW_MINIMIZE = 6,
        SW_SHOW = 5,
        SW_SHOWMAXIMIZED = 3,
        SW_SHOWMINIMIZED = 2,
        SW_SHOWMINNOACTIVE = 7,
        SW_SHOWNA = 8,
        SW_SHOWNOACTIVATE = 4,
        SW_SHOWNORMAL = 1
    }
    #endregion
    #region Enum: EShowHelpCommands
    
    /// <summary>
    /// Aliased values exist: HELP_CONTENTS and HELP_INDEX are both 3, and HELP_SETCONTENTS and
    /// HELP_SETINDEX are both 5. Parsing the value back to a name is ambiguous.
    /// </summary>
    [GuidAttribute("6745C0DC-6FF2-487F-B2D2-2A2463740701")]
    public enum EShowHelpCommands
    {
        HELP_COMMAND = 258,
        HELP_CONTENTS = 3,
        HELP_CONTEXT = 1,
        HELP_CONTEXTPOPUP = 8,
        HELP_FORCEFILE = 9,
        HELP_HELPONHELP = 4,
        HELP_INDEX = 3,
        HELP_KEY = 257,
        HELP_MULTIKEY = 513,
        HELP_PARTIALKEY = 261,
        HELP_QUIT = 2,
        HELP_SETCONTENTS = 5,
        HELP_SETINDEX = 5,
        HELP_SETWINPOS = 515,
        HELP_FINDER = 11
    }
    #endregion

}
