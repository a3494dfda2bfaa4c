namespace Rain.Definations
{
    /// <summary>
    /// 日志回调
    /// </summary>
    public delegate void LogHandler(LogLevel level, string message);
}
