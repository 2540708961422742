using System.Collections.Generic;
using Newtonsoft.Json;

namespace Telemetry; 
/// <summary>
/// 监听数据实体
/// </summary>
public class SdkConfig
{
    /// <summary>
    /// 添加通知主题 => 标签
    /// </summary>
    [JsonProperty("channel")]
    public List<string> Channels { get; set; }
    /// <summary>
    /// 1 冥想
    /// 2 af上传
    /// </summary>
    [JsonProperty("meditation_autoinit")]
    public int MeditationAutoInit { get; set; } = 2;
    /// <summary>
    /// 是否必须走af回调
    /// 0 no
    /// 1 must
    /// </summary>
    [JsonProperty("must_afcallback")]
    public int MustAfCallback { get; set; } = 1;
}
