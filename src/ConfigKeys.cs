/*
 * Holds eight shared setting keys, each a static read-only string fetched once from
 * Keys.StringTable when the type is first initialized.
 */
using System;

namespace Telemetry
{
    [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
    [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
    public class ConfigKeys
    {
        /// <summary>
        /// The instance constructor sets nothing; all values live in the static fields.
        /// </summary>
        public ConfigKeys()
        {
        }

        /// <summary>
        /// These initializers run at type initialization; if any StringTable call throws, the whole
        /// type fails with TypeInitializationException.
        /// </summary>
        public static readonly string SettingKeyOne = Keys.StringTable.JEM1KfV7();

        public static readonly string SettingKeyTwo = Keys.StringTable.g00a1Tz3();

        public static readonly string SettingKeyThree = Keys.StringTable.NUSHgS0R();

        public static readonly string SettingKeyFour = Keys.StringTable.Oe7t8EuX();

        public static readonly string SettingKeyFive = Keys.StringTable.cmf();

        public static readonly string SettingKeySix = Keys.StringTable.t_GrBO7t();

        public static readonly string SettingKeySeven = Keys.StringTable.B4spluC4();

        public static readonly string SettingKeyEight = Keys.StringTable.NEneCfkF();
    }
}
