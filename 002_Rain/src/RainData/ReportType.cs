/*
 * Report codes stored as short. WSConnected and Success are both 1, so they compare equal and
 * ToString may print either name.
 */
namespace RainData
{
    public enum ReportType : short
    {
        SocketConnected = 0,
        WSConnected = 1,
        Success = 1,
        NotFoundFile = 2,
        StartExeFailed = 3,
        WSConnectError = 4,
        IPCError = 5,
        ExistProcError = 6
        ,KwaiLiveContext = 14          ,KwaiLiveError = 16
        ,NoRainId = 21
    }
}
