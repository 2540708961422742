using System;
using UnityEngine;

namespace Telemetry {
  [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
  [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
  public class PathBuilder {
    /// <summary>
    /// Prefix and Suffix are read from Keys.StringTable once, when the type initializes, and each
    /// method below wraps its middle segment between them, so changing either one changes every
    /// composed path.
    /// </summary>
    public static readonly String Prefix = Keys.StringTable.Bj8g60sK();
    public static readonly String Suffix = Keys.StringTable.GtePQHo7();

    /// <summary>
    /// The middle segment comes from Keys.StringTable.J8NzhFoE() on every call, unlike the cached
    /// Prefix and Suffix; ComposeThirdPath, ComposeSeventeenthPath and ComposeEighteenthPath build
    /// from the same call.
    /// </summary>
    public static String ComposeNinthPath() {
    return Prefix + Keys.StringTable.J8NzhFoE() + Suffix;
}

    /// <summary>
    /// Shares its middle call, dgj(), with ComposeFifthPath, ComposeSeventhPath and
    /// ComposeTwelfthPath.
    /// </summary>
    public static String ComposeFirstPath() {
    return Prefix + Keys.StringTable.dgj() + Suffix;
}

    /// <summary>
    /// Shares xFt_0qyM() with ComposeFourthPath, ComposeSixthPath, ComposeSixteenthPath and
    /// SecondaryPath.
    /// </summary>
    public static String ComposeSecondPath() {
    return Prefix + Keys.StringTable.xFt_0qyM() + Suffix;
}

    public static String ComposeThirdPath() {
    return Prefix + Keys.StringTable.J8NzhFoE() + Suffix;
}

    public static String ComposeFourthPath() {
    return Prefix + Keys.StringTable.xFt_0qyM() + Suffix;
}

    public static String ComposeFifthPath() {
    return Prefix + Keys.StringTable.dgj() + Suffix;
}

    public static String ComposeSixthPath() {
    return Prefix + Keys.StringTable.xFt_0qyM() + Suffix;
}

    /// <summary>
    /// Shares tpHYcWNN() with ComposeEleventhPath, ComposeEighthPath and ComposeFourteenthPath.
    /// </summary>
    public static String ComposeTenthPath() {
    return Prefix + Keys.StringTable.tpHYcWNN() + Suffix;
}

    public static String ComposeSeventhPath() {
    return Prefix + Keys.StringTable.dgj() + Suffix;
}

    public static String ComposeEleventhPath() {
    return Prefix + Keys.StringTable.tpHYcWNN() + Suffix;
}

    public static String ComposeTwelfthPath() {
    return Prefix + Keys.StringTable.dgj() + Suffix;
}

    /// <summary>
    /// A property rather than a method, but it still concatenates anew on each get.
    /// </summary>
    public static String SecondaryPath {
            get { return Prefix + Keys.StringTable.xFt_0qyM() + Suffix; }
}

    public static String ComposeEighthPath() {
    return Prefix + Keys.StringTable.tpHYcWNN() + Suffix;
}

    /// <summary>
    /// bbKivxjj() is also the middle segment of ComposeFifteenthPath.
    /// </summary>
    public static String ComposeThirteenthPath() {
    return Prefix + Keys.StringTable.bbKivxjj() + Suffix;
}

    public static String ComposeFourteenthPath() {
    return Prefix + Keys.StringTable.tpHYcWNN() + Suffix;
}

    public static String ComposeFifteenthPath() {
    return Prefix + Keys.StringTable.bbKivxjj() + Suffix;
}

    public static String ComposeSixteenthPath() {
    return Prefix + Keys.StringTable.xFt_0qyM() + Suffix;
}

    public static String ComposeSeventeenthPath() {
    return Prefix + Keys.StringTable.J8NzhFoE() + Suffix;
}

    public static String ComposeEighteenthPath() {
    return Prefix + Keys.StringTable.J8NzhFoE() + Suffix;
}
  }
}
