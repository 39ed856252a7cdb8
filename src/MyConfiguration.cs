//功能：系统设置（8z.config）
public class MyConfiguration
{
    /// <summary>
    /// Every setting defaults to an empty string, so an unset value reads as "" rather than null.
    /// </summary>
    public string Kernal { get; set; } = "";
    public string Ziper { get; set; } = "";
    public string Password { get; set; } = "";
    public string TempFolder { get; set; } = "";
    public string TextExtension { get; set; } = "";
    public string Top { get; set; } = "";
    public string Encoding { get; set; } = "";
}
