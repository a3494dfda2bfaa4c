using System;

namespace Rain.Data
{
    /// <summary>
    /// Auth token/user 信息的接口
    /// </summary>
    public interface IRainAPI
    {
        /// <summary>
        /// 当前登录的用户id
        /// </summary>
        long UserID { get; }

        /// <summary>
        /// 鉴权token
        /// </summary>
        string Auth { get; }

        /// <summary>
        /// 客户端版本
        /// </summary>
        string Version { get; }

        /// <summary>
        /// 当前语言版本, 如"en"
        /// </summary>
        string Language { get; }
    }
}
