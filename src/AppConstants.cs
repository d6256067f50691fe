#region [ Using Directives ]

using System.Data;
using System.Diagnostics.CodeAnalysis;

#endregion

/// <summary>
/// Esta classe reúne as constantes compartilhadas pela aplicação.
/// </summary>
public sealed class AppConstants {
    /// <summary>
    /// All these fields are initialised when the class is first used; if ResourceStrings.GetString
    /// throws, that access fails with TypeInitializationException.
    /// </summary>
    internal static readonly string Text01 = ResourceStrings.GetString(-129217484);
    internal static readonly string Text02 = ResourceStrings.GetString(-129217496);
    internal static readonly string Text03 = ResourceStrings.GetString(-129217507);
    internal static readonly string Text04 = ResourceStrings.GetString(-129217525);
    /// <summary>
    /// Unlike most fields here, this is not readonly, so it can be reassigned after type
    /// initialisation.
    /// </summary>
    internal static string Text05 = ResourceStrings.GetString(-129217426);
    internal static readonly string Text06 = ResourceStrings.GetString(-129217444);
    internal static readonly string Text07 = ResourceStrings.GetString(-129217460);
    internal static readonly string AppCaption = ResourceStrings.GetString(-129213376);
    internal static string Text08 = ResourceStrings.GetString(-129217471);
    /// <summary>
    /// ValidatePage appends this character once per recipient error.
    /// </summary>
    internal static readonly char Separator = '#';
    internal static readonly string Text09 = ResourceStrings.GetString(-129214254);
    internal static readonly string Text10 = ResourceStrings.GetString(-129217362);
    internal static readonly string Text11 = ResourceStrings.GetString(-129217369);
    internal static readonly string Text12 = ResourceStrings.GetString(-129217386);
    /// <summary>
    /// Recipient limit passed to ValidateRecipients by ValidatePage. It is not readonly, so a
    /// change at run time applies to the next validation.
    /// </summary>
    internal static int MaxRecipients = 20;
    internal static readonly string Text13 = ResourceStrings.GetString(-129214041);
    internal static readonly string Text14 = ResourceStrings.GetString(-129214054);
    internal static readonly string Text15 = ResourceStrings.GetString(-129214065);
    internal static readonly string Text16 = ResourceStrings.GetString(-129214078);
    internal static readonly string Text17 = ResourceStrings.GetString(-129217296);
    internal static readonly string Text18 = ResourceStrings.GetString(-129217318);
    /// <summary>
    /// Uses the same resource key as AppCaption, so both hold the same text.
    /// </summary>
    internal static readonly string Text19 = ResourceStrings.GetString(-129213376);
    internal static readonly string Text20 = ResourceStrings.GetString(-129217045);
    internal static readonly string Text21 = ResourceStrings.GetString(-129217992);
    internal static readonly string Text22 = ResourceStrings.GetString(-129218012);
    internal static readonly string Text23 = ResourceStrings.GetString(-129218028);
    internal static readonly string Text24 = ResourceStrings.GetString(-129217922);
    internal static readonly string Text25 = ResourceStrings.GetString(-129217958);
    internal static readonly string Text26 = ResourceStrings.GetString(-129217868);
    internal static readonly string Text27 = ResourceStrings.GetString(-129217735);
}
