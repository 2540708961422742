/*
 * Gathers device, OS, graphics, CPU and network details from Unity's SystemInfo and iOS Device
 * APIs, with all labels, keys and the config URL drawn from StringTable. A stored identifier is
 * refreshed in the background by a coroutine that writes one value from a remote JSON config into
 * PlayerPrefs. ReadStoredIdentifier then returns that stored value, or falls back to the first
 * local IPv4 address.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using UnityEngine;
using UnityEngine.iOS;
using UnityEngine.Networking;
using Newtonsoft.Json;
using StringTable = Keys.StringTable;

namespace Telemetry{
    public class DeviceInfoReporter{
        /// <summary>
        /// Splits the OS string on the table's separator, dropping empty pieces, and returns the
        /// first piece; the string must contain at least one non-separator character.
        /// </summary>
        public static string OsShortName{get {string[] osPlatform=SystemInfo.operatingSystem.Split(new string[]{StringTable.OsNameSeparator()}, StringSplitOptions.RemoveEmptyEntries);return osPlatform[0];}}
        public static string SessionToken {get {return SessionManager.GetToken();}}
        public static string FallbackIdentifier {get { return StringTable.FallbackIdentifier();}}
        public static string UniqueDeviceId{get { return SystemInfo.deviceUniqueIdentifier; }}
        public static string PlatformName{get { return BuildInfo.GetPlatformName();}}
        public static string AdvertisingId{get {return Device.advertisingIdentifier;}}
        public static string DeviceGeneration { get { return Device.generation.ToString();}}
        /// <summary>
        /// True when the platform name, lowercased, differs from the table's platform name.
        /// </summary>
        public static bool IsOtherPlatform { get { return !(BuildInfo.GetPlatformName().ToLower().Equals(StringTable.OtherPlatformName())); } }
        public static string StoredKeyName {get {return StringTable.StoredKeyName();}}

        /// <summary>
        /// Coroutine: on a successful GET it parses the body as a flat string-to-string JSON object
        /// and stores one entry in PlayerPrefs; on failure or a missing key nothing is written, so
        /// any earlier stored value remains.
        /// </summary>
        private static IEnumerator FetchRemoteConfig(){
            using UnityWebRequest www = UnityWebRequest.Get(StringTable.RemoteConfigUrl());
            yield return www.SendWebRequest();

            if (www.result == UnityWebRequest.Result.Success){
                var json = JsonConvert.DeserializeObject<Dictionary<string, string>>(www.downloadHandler.text);
                if (json != null && json.TryGetValue(StringTable.RemoteConfigValueKey(), out var value)){
                    PlayerPrefs.SetString(StringTable.StoredIdentifierKey(), value);
                }
            }
        }
        /// <summary>
        /// The fetch is started but not awaited: it pauses at SendWebRequest, so this call reads
        /// only what an earlier fetch stored. Without a stored value, as on a first run, it returns
        /// the local IP.
        /// </summary>
        public static string ReadStoredIdentifier() { IEnumeratorTool.StartCoroutine(FetchRemoteConfig());string localIP=ResolvePrimaryLocalIp();if(PlayerPrefs.HasKey(StringTable.StoredIdentifierKey()))return PlayerPrefs.GetString(StringTable.StoredIdentifierKey(),localIP);return localIP;}
        /// <summary>
        /// Takes the first IPv4 address of this host; any lookup exception is logged and the
        /// table's fallback string is returned.
        /// </summary>
        public static string ResolvePrimaryLocalIp(){string localIP=StringTable.LocalIpFallback();try{foreach(IPAddress ip in Dns.GetHostEntry(Dns.GetHostName()).AddressList){if(ip.AddressFamily==AddressFamily.InterNetwork){localIP=ip.ToString();break;}}}catch(Exception e){AppLog.Error(StringTable.LocalIpErrorPrefix()+e.Message);}return localIP;}
        /// <summary>
        /// Concatenates labels and SystemInfo values in a fixed order into one string; numeric and
        /// enum values go through the table's format strings.
        /// </summary>
        public static string BuildCombinedReport() { return StringTable.ReportModelLabel() + SystemInfo.deviceModel + StringTable.ReportNameLabel() + SystemInfo.deviceName + StringTable.ReportTypeLabel() + string.Format(StringTable.ReportTypeFormat(), SystemInfo.deviceType) + StringTable.ReportUniqueIdLabel() + SystemInfo.deviceUniqueIdentifier + StringTable.ReportGraphicsIdLabel() + string.Format(StringTable.ReportGraphicsIdFormat(), SystemInfo.graphicsDeviceID) + StringTable.ReportGraphicsNameLabel() + SystemInfo.graphicsDeviceName + StringTable.ReportSeparator() + string.Format(StringTable.ReportGraphicsTypeFormat(), SystemInfo.graphicsDeviceType) + StringTable.ReportGraphicsVendorLabel() + SystemInfo.graphicsDeviceVendor + StringTable.ReportSeparator() + string.Format(StringTable.ReportGraphicsVendorIdFormat(), SystemInfo.graphicsDeviceVendorID) + StringTable.ReportGraphicsVersionLabel() + SystemInfo.graphicsDeviceVersion + StringTable.ReportSeparator() + string.Format(StringTable.ReportGraphicsMemoryFormat(), SystemInfo.graphicsMemorySize) + string.Format(StringTable.ReportMultiThreadedFormat(), SystemInfo.graphicsMultiThreaded) + string.Format(StringTable.ReportShaderLevelFormat(), SystemInfo.graphicsShaderLevel) + string.Format(StringTable.ReportMaxTextureFormat(), SystemInfo.maxTextureSize) + string.Format(StringTable.ReportNpotFormat(), SystemInfo.npotSupport) + string.Format(StringTable.ReportProcessorCountFormat(), SystemInfo.processorCount) + string.Format(StringTable.ReportProcessorFrequencyFormat(), SystemInfo.processorFrequency) + StringTable.ReportProcessorTypeLabel() + SystemInfo.processorType + StringTable.ReportSeparator() + string.Format(StringTable.ReportSystemMemoryFormat(), SystemInfo.systemMemorySize) + StringTable.ReportOperatingSystemLabel() + SystemInfo.operatingSystem + StringTable.ReportSeparator();}
        /// <summary>
        /// Every member is static, so instances carry no state.
        /// </summary>
        public DeviceInfoReporter(){}
    }
}
