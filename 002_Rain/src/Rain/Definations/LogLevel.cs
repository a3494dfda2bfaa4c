namespace Rain.Definations
{
    /// <summary>
    /// 日志级别
    /// </summary>
    public enum LogLevel
    {
        Info
    }
}
