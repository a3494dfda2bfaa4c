using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Rain.Conf;
using Rain.Problem;
using RainData.Properties;
using System.ComponentModel.DataAnnotations;


namespace RainData
{
    /// <summary>
    /// URLPREFIX_ERROR is the shared start of the three error URLs below, so a prefix test against
    /// it matches each of them.
    /// </summary>
    public static class Definitions
    {
        #region const / statics

        /// <summary>
        /// 上传错误的URL
        /// </summary>
        internal const string URL_UPLOADERROR = "rain://error/upload-error";

        /// <summary>
        /// 导出错误的URI
        /// </summary>
        internal const string URL_EXPORTERROR = "rain://error/export-error";

        /// <summary>
        /// 渲染页面出错error的URL
        /// </summary>
        internal const string URL_UNKNOWNERROR = "rain://error/unknown-error";

        /// <summary>
        /// 错误URL的前缀
        /// </summary>
        internal const string URLPREFIX_ERROR = "rain://error";

        #endregion
    }
}
