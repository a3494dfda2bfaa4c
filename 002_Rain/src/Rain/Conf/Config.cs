/*
 * Holds the add-in's static configuration: product id constants, host-relative API paths, and
 * per-product tables of names, hosts, storage buckets and logos. The lookup tables are parallel
 * 18-entry arrays indexed by the static CONFIG_INDEX, and SERVER_INDEX chooses between the http
 * and https host arrays. Setting these two fields therefore switches every derived host, URL
 * template, bucket and product name at once. The template properties prepend the current host to a
 * path with composite-format slots such as {0}. A few helpers keep process-wide values: the
 * assembly version as a number, the default config index taken from ConfigHelper, and a shared
 * list of upload providers that have failed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Microsoft.Win32;
using System.IO.Pipes;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Drawing;
using Rain.Lesson;


namespace Rain.Conf
{
    public class Config
    {
        #region product id define / constants
        /// <summary>
        /// Product ids double as positions in every per-product array below. A new id needs an
        /// entry at the same position in productID, bucket, qiniuBucketURL and both host arrays,
        /// and MAX_CONFIG_INDEX must follow it.
        /// </summary>
        public const int RAIN = 0;
        public const int THUNDER = 1;
        public const int CLOUD = 2;
        public const int GLOBAL = 3;
        public const int THU = 4;
        public const int CHANGJIANG = 5;
        public const int HUANGHE = 6;
        public const int WIND = 7;
        public const int BANANA = 8;
        public const int ALICLOUDDEV = 9;
        public const int THUEKS = 10;
        public const int CHANGJIANGEKS = 11;
        public const int HUANGHEEKS = 12;
        public const int GUANGCAIEKS = 13;
        public const int GUANGCAI = 14;
        public const int ALICLOUD1 = 15;
        public const int ALICLOUD2 = 16;
        public const int YUDOU = 17;

        /// <summary>
        /// Both bounds are inclusive and are checked by IsDefaultConfigIndexSpecified; they match
        /// the 18 positions (0–17) of each per-product array.
        /// </summary>
        public const int MIN_CONFIG_INDEX = 0;
        public const int MAX_CONFIG_INDEX = 17;
        /// <summary>
        /// These are values for SERVER_INDEX, which picks the host array. They share the numbers 0
        /// and 1 with RAIN and THUNDER but form a separate set.
        /// </summary>
        public const int HTTPS = 0;
        public const int HTTP = 1;

        /// <summary>
        /// FuncStatus.SwitchRain is true when this holds more than one id. The array is public and
        /// not readonly, so it can be replaced at run time.
        /// </summary>
        public static int[] CONFIG_INDEXES = new int[] {
            RAIN, THU, CHANGJIANG, HUANGHE, GUANGCAI, YUDOU
        };
        #endregion

        #region const & static
        public const string VERSION = "5.6";
        public const string MIN_PRODUCT_VERSION_FOR_IPC63 = "6.3.0.6706";
        public const string README_FILENAME = "V4.4.pptx";
        public const string LOGO_STARTLESSON = "special_logo.png";
        public const string LOGO_FILE = "custom";
        public const string CURSOR_FILE = "laser_dot.cur";

        #region URLs
        /// <summary>
        /// Host-relative paths: each starts with a slash and the host strings end without one, so
        /// plain concatenation with SERVER_HOST gives a full URL, as the template properties below
        /// do.
        /// </summary>
        public const string NEW_COLLECTION = "/api/new_collection";
        public const string NEW_PAPER = "/api/new_paper";
        /// <summary>
        /// {0} is a composite-format slot for the id query value.
        /// </summary>
        public const string XTVIDEO_INFO = "/api/XTVideoInfo?id={0}";
        public const string NOW = "/api/now"; //统一使用now接口
        public const string GET_QINIU_TOKEN = "/api/get_qiniu_token";
        public const string GET_VERSION_INFO = "/api/get_version_info";
        public const string PPT_CONFIG = "/api/ppt_config";

        public const string VIDEO_REGULAR_EXPRESSIONS = "/api/ppt_global_config/video_re_ex";
        public const string VIDEO_REGULAR_SUPPORTEDSITES = "/api/ppt_global_config/video_ss";

        public const string SOFTWARE_CONFLICT_PROMPT = "/api/ppt_global_config/software_conflict_prompt";

        /// <summary>
        /// Unlike most paths here this one ends with a slash, so anything appended goes directly
        /// after it.
        /// </summary>
        public const string RAIN_COURSEWARE = "/api/rain_courseware/verify_rain_courseware/";
        public const string COP_CHANGE_DIRECTORY = "/api/cop/ppt_change_directory";
        public const string CHECK_PRO = "/edu_admin/api/check_pro_ppt_valid";
        public const string MINIP_QRCODE_URL = "/api/ppt_global_config/minip_qrcode_url";
        public const string HELP_CENTER_URL = "/api/ppt_global_config/help_center_url";
        public const string HELP_TEL = "/api/ppt_global_config/help_tel";
        public const string LOGIN_SENDSMSCODE = "/pc/login/send_sms_login_code";
        public const string LOGIN_VERIFYPWD = "/pc/login/verify_pwd_login_pc";
        public const string OWN_PAPERS = "/v/quiz/ppt_own_papers";
        public const string OWN_CARDS = "/v/cards/ppt_own_collections";

        public const string CHECK_CLONE_PERM = "/api/lesson/check_clone_perm";
        public const string REPORTER_COLLECT = "/reporter/addinerror";

        // quiz in market
        public const string NEW_PAPER_LINK = "/v2/web/repository/paperlib?autoOpen=true";

        /// <summary>
        /// The whole string is already percent-encoded, separators included. Once {0} and {1} are
        /// filled, the result can sit inside another query value without further encoding.
        /// </summary>
        public const string PUBLIC_RESOURCE_HUB_LINK_FORMAT = "%2Fyudou%2Fzujuanwang-ppt%3Fv%3D{0}%26env%3D{1}";

        // question lib
        public const string QUESTION_LIBRARY_LINK = "/yudou/insertProblem";
        #endregion

        /// <summary>
        /// Falls back to MIN_CONFIG_INDEX (RAIN) when ConfigHelper holds a value outside 0–17.
        /// Example: a stored -1 yields 0, while a stored 5 yields 5.
        /// </summary>
        public static int DEFAULT_CONFIG_INDEX
        {
            get
            {
                return IsDefaultConfigIndexSpecified ?
                    ConfigHelper.CurDefaultConfigIndexValue : MIN_CONFIG_INDEX;
            }
        }

        public static bool IsDefaultConfigIndexSpecified
        {
            get
            {
                return ConfigHelper.CurDefaultConfigIndexValue >= MIN_CONFIG_INDEX &&
                    ConfigHelper.CurDefaultConfigIndexValue <= MAX_CONFIG_INDEX;
            }
        }

        public const string APPSETTINGPRE = "APPSETTING__";

        /// <summary>
        /// These are plain key strings, not API paths; several come in value/date pairs that share
        /// a stem.
        /// </summary>
        internal const string HELPCENTER_MINIP_QRCODE_IMAGE = "HELPCENTER_MINIP_QRCODE_IMAGE";
        internal const string HELPCENTER_MINIP_QRCODE_DATE = "HELPCENTER_MINIP_QRCODE_DATE";

        internal const string HELPCENTER_URL = "HELPCENTER_URL";
        internal const string HELPCENTER_URL_DATE = "HELPCENTER_URL_DATE";

        internal const string HELPCENTER_TELDIC = "HELPCENTER_TELDIC";
        internal const string HELPCENTER_TELDIC_DATE = "HELPCENTER_TELDIC_DATE";
        internal const string SOFTWARE_CONFLICT_PROMPT_DATE = "SOFTWARE_CONFLICT_PROMPT_DATE";
        internal const string SOFTWARE_CONFLICT_PROMPT_KEY = "SOFTWARE_CONFLICT_PROMPT";
        internal const string VIDEO_REGULAR_DATE = "VIDEO_REGULAR_DATE";
        internal const string VIDEO_REGULAR_EXPRESSIONS_KEY = "VIDEO_REGULAR_EXPRESSIONS";
        internal const string VIDEO_REGULAR_SITES_KEY = "VIDEO_REGULAR_SITES";
        internal const string VIDEO_IFRAMES_DATE_KEY = "VIDEO_IFRAMES_DATE";
        internal const string VIDEO_IFRAMES_FORMAT_KEY = "VIDEO_IFRAMES_FORMAT";

        internal const string PRODUCTVERSION_KEY = "PRODUCTVERSION";

        internal const string FIRST_RUN_AT_KEY ="FIRST_RUN_AT";

        internal const string SHAREDDESKTOP_CONFIGKEY = "SHARED_DESKTOP";
        internal const string SHOWDANMUANIM_CONFIGKEY = "SHOWDANMUANIM";
        internal const string REMEMBEREDUSER_CONFIGKEY = "REMEMBEREDUSER";
        internal const string VERSIONIGNORE_CONFIGKEY = "VERSIONIGNORE";
        internal const string KWAIVERSIONIGNORE_CONFIGKEY = "KWAIVERSIONIGNORE";
        internal const string CONFIG_INDEX_CONFIGKEY = "CONFIG_INDEX";
        
        /// <summary>
        /// Shared, mutable product selection that every per-product property reads on each call, so
        /// a change takes effect at once. A value outside 0–17 makes the array-backed properties
        /// throw IndexOutOfRangeException, while productName and productLogo fall to their default
        /// branch.
        /// </summary>
        public static int CONFIG_INDEX = RAIN;
        /// <summary>
        /// serverHost handles only HTTP and HTTPS; any other value makes it null, and the
        /// host-based properties then throw NullReferenceException.
        /// </summary>
        public static int SERVER_INDEX = HTTPS;
        public static bool USEIEPROXY = false;
        public static bool USELOCALHOST4SOCKETBETWEENPROCS = false;

        public static bool IS_DEBUG = false;
        public static bool SAVEFILEFORDEBUGLOG = true;
        public static Definations.LogLevel LOG_LEVEL = Definations.LogLevel.Info;

        public static readonly string PRODUCT_VERSION = typeof(Config).Assembly.GetName().Version.ToString();

        /// <summary>
        /// Position i holds the id string for product constant i, across 18 entries (0–17), and
        /// PRODUCT_ID reads it.
        /// </summary>
        private static string[] productID = new string[] { "Rain", "Thunder", "Cloud", "Global",
            "THU", "Changjiang", "Huanghe", "Wind", "Banana", "AliCloudDev",
            "HetangEKS", "ChangjiangEKS", "HuangheEKS", "GuangcaiTest", "Guangcai",
            "ALICLOUD1", "ALICLOUD2", "Yudou" };

        /// <summary>
        /// Storage bucket per product, by position: only RAIN (0) and YUDOU (17) get "rain", and
        /// every other product gets "thunder".
        /// </summary>
        private static string[] bucket = new string[] { "rain", 
            "thunder", "thunder" ,
            "thunder", "thunder",
            "thunder", "thunder",
            "thunder", "thunder",
            "thunder", "thunder",
            "thunder", "thunder",
            "thunder", "thunder",
            "thunder", "thunder",
            "rain" };

        //七牛的存储域名
        private static string[] qiniuBucketURL = new string[] {
            "https://qn-s0.lecture-host.example/", "https://qn-st0.lecture-host.example/",
            "https://qn-st0.lecture-host.example/", "https://qn-st0.lecture-host.example/",
            "https://qn-st0.lecture-host.example/", "https://qn-st0.lecture-host.example/",
            "https://qn-st0.lecture-host.example/", "https://qn-st0.lecture-host.example/",
            "https://qn-st0.lecture-host.example/", "https://qn-st0.lecture-host.example/",
            "https://qn-st0.lecture-host.example/", "https://qn-st0.lecture-host.example/",
            "https://qn-st0.lecture-host.example/", "https://qn-st0.lecture-host.example/",
            "https://qn-st0.lecture-host.example/", "https://qn-st0.lecture-host.example/",
            "https://qn-st0.lecture-host.example/", "https://qn-s0.lecture-host.example/" };


        /// <summary>
        /// Each position holds the same host as in serverHost_HTTPS. Only entries 0–3 use the http
        /// scheme here, and entries 4–17 are https in both arrays, so choosing HTTP changes nothing
        /// for products 4 onward.
        /// </summary>
        private static string[] serverHost_HTTP = new string[]{
            "http://www.lecture-host.example",
            "http://b.lecture-host.example",
            "http://pro.lecture-online.example",
            "http://g.lecture-host.example",
            "https://pro.lecture-host.example",
            "https://region-a.lecture-host.example",
            "https://region-b.lecture-host.example",
            "https://pre-apple.lecture-online.example",
            "https://pre-banana.lecture-online.example",
            "https://dev.lecture-online.example",
            "https://eks-a.lecture-host.example",
            "https://eks-b.lecture-host.example",
            "https://eks-c-test.lecture-host.example",
            "https://test-d.lecture-online.example",
            "https://rain.partner-campus.example",
            "https://env-ning.classroom-cloud.example",
            "https://env-example.classroom-cloud.example",
            "https://www.bean-host.example"};

        private static string[] serverHost_HTTPS = new string[]{
            "https://www.lecture-host.example",
            "https://b.lecture-host.example",
            "https://pro.lecture-online.example",
            "https://g.lecture-host.example",
            "https://pro.lecture-host.example",
            "https://region-a.lecture-host.example",
            "https://region-b.lecture-host.example",
            "https://pre-apple.lecture-online.example",
            "https://pre-banana.lecture-online.example",
            "https://dev.lecture-online.example",
            "https://eks-a.lecture-host.example",
            "https://eks-b.lecture-host.example",
            "https://eks-c-test.lecture-host.example",
            "https://test-d.lecture-online.example",
            "https://rain.partner-campus.example",
            "https://env-ning.classroom-cloud.example",
            "https://env-example.classroom-cloud.example",
            "https://www.bean-host.example"};


        /// <summary>
        /// Cache for GetAddinVersionNumber; 0 means it has not been computed yet.
        /// </summary>
        private static int s_ProductVNum = 0;
         #endregion

        #region product infos
        /// <summary>
        /// RAIN and any unknown id share the default branch. GLOBAL alone returns a fixed literal
        /// instead of a localized resource string.
        /// </summary>
        internal static string productName(int productId)
        {
            switch (productId)
            {
                case RAIN:
                default:
                    return RainData.Properties.Resources.String_PRODUCTNAME_RAIN;
                case THUNDER:
                    return RainData.Properties.Resources.String_PRODUCTNAME_THUNDER;
                case CLOUD:
                    return RainData.Properties.Resources.String_PRODUCTNAME_CLOUD;
                case GLOBAL:
                    return "RainClassroom";
                case THU:
                    return RainData.Properties.Resources.String_PRODUCTNAME_THU;
                case CHANGJIANG:
                    return RainData.Properties.Resources.String_PRODUCTNAME_CHANGJIANG;
                case HUANGHE:
                    return RainData.Properties.Resources.String_PRODUCTNAME_HUANGHE;
                case WIND:
                    return RainData.Properties.Resources.String_PRODUCTNAME_WIND;
                case BANANA:
                    return RainData.Properties.Resources.String_PRODUCTNAME_BANANA;
                case ALICLOUDDEV:
                    return RainData.Properties.Resources.String_PRODUCTNAME_ALICLOUDDEV;
                case THUEKS:
                    return RainData.Properties.Resources.String_PRODUCTNAME_THUEKS;
                case CHANGJIANGEKS:
                    return RainData.Properties.Resources.String_PRODUCTNAME_CHANGJIANGEKS;
                case HUANGHEEKS:
                    return RainData.Properties.Resources.String_PRODUCTNAME_HUANGHEEKS;
                case GUANGCAIEKS:
                    return RainData.Properties.Resources.String_PRODUCTNAME_GUANGCAIEKS;
                case GUANGCAI:
                    return RainData.Properties.Resources.String_PRODUCTNAME_GUANGCAI;
                case ALICLOUD1:
                    return RainData.Properties.Resources.String_PRODUCTNAME_ALICLOUD1;
                case ALICLOUD2:
                    return RainData.Properties.Resources.String_PRODUCTNAME_ALICLOUD2;
                case YUDOU:
                    return RainData.Properties.Resources.String_PRODUCTNAME_YUDOU;
            }
        }
    
        /// <summary>
        /// small picks the 18-size image, otherwise the 34-size one. Each EKS id shares its base
        /// product's images, and ids without a brand of their own, plus any unknown id, get the
        /// rainclassroom pair.
        /// </summary>
        internal static System.Drawing.Image productLogo(int productId, bool small)
        {
            switch (productId)
            {
                case CLOUD:
                    return small ? RainData.Properties.Resources.cloudtest18
                        : RainData.Properties.Resources.cloudtest34;
                case THU:
                case THUEKS:
                    return small ? RainData.Properties.Resources.hetang18
                        : RainData.Properties.Resources.hetang34;
                case CHANGJIANGEKS:
                case CHANGJIANG:
                    return small ? RainData.Properties.Resources.changjiang18
                        : RainData.Properties.Resources.changjiang34;
                case HUANGHEEKS:
                case HUANGHE:
                    return small ? RainData.Properties.Resources.huanghe18
                        : RainData.Properties.Resources.huanghe34;
                case GUANGCAIEKS:
                case GUANGCAI:
                    return small ? RainData.Properties.Resources.pelbetia18
                        : RainData.Properties.Resources.pelbetia34;
                case YUDOU:
                    return small ? RainData.Properties.Resources.yudou18
                        : RainData.Properties.Resources.yudou34;
                case RAIN:
                case THUNDER:
                case GLOBAL:
                case WIND:
                case BANANA:
                case ALICLOUDDEV:
                case ALICLOUD1:
                case ALICLOUD2:
                default:
                    return small ? RainData.Properties.Resources.rainclassroom18 : RainData.Properties.Resources.rainclassroom34;
            }
        }

        /// <summary>
        /// CLOUD and the GUANGCAI pair return their 18-size images here rather than a 20r image.
        /// ALICLOUD1, ALICLOUD2, YUDOU and unknown ids fall out of the switch to the final return,
        /// which yields the same rainclassroom20r image as the listed group.
        /// </summary>
        internal static System.Drawing.Image productLogo_Round(int productId)
        {
            switch (productId)
            {
                case CLOUD:
                    return RainData.Properties.Resources.cloudtest18;
                case THU:
                case THUEKS:
                    return RainData.Properties.Resources.hetang20r;
                case CHANGJIANGEKS:
                case CHANGJIANG:
                    return RainData.Properties.Resources.changjiang20r;
                case HUANGHEEKS:
                case HUANGHE:
                    return RainData.Properties.Resources.huanghe20r;
                case GUANGCAIEKS:
                case GUANGCAI:
                    return RainData.Properties.Resources.pelbetia18;
                case RAIN:
                case THUNDER:
                case GLOBAL:
                case WIND:
                case BANANA:
                case ALICLOUDDEV:
                    return RainData.Properties.Resources.rainclassroom20r; 
            }
            return RainData.Properties.Resources.rainclassroom20r;
           
        }
     
        internal static int GetAddinVersionNumber()
        {
            // The result is cached only when positive. If the sum is 0 nothing is stored, and the
            // parse runs again on every call.
            if (s_ProductVNum <= 0)
            {
                int nVersionNum = 0;

                // split version string
                var versionNums = PRODUCT_VERSION.Split(new char[] { '.'}, StringSplitOptions.RemoveEmptyEntries);
                int num = 0;

                //  1
                if (versionNums.Length > 0)
                {
                    num = 0;
                    if (Int32.TryParse(versionNums[0], out num))
                        if (num > 0){
                            nVersionNum += num * 1000;
                        }
                }
                //   2
                if (versionNums.Length > 1)
                {
                    num = 0;
                    if (Int32.TryParse(versionNums[1], out num))
                        if (num > 0)
                        {
                            nVersionNum += num * 100;
                        }
                }
                //   3
                if (versionNums.Length > 2)
                {
                    num = 0;
                    if (Int32.TryParse(versionNums[2], out num))
                        if (num > 0)
                        {
                            nVersionNum += num;
                        }
                }

                if(nVersionNum > 0)
                    s_ProductVNum = nVersionNum;
            }

            return s_ProductVNum;
        }

        /// <summary>
        /// True only when CONFIG_INDEX equals 0 or 1, the same numbers as RAIN and THUNDER, because
        /// it compares the product index with the scheme constants.
        /// </summary>
        internal static bool HTTPSupported
        {
            get {
                return CONFIG_INDEX == HTTPS || CONFIG_INDEX == HTTP;
            }
        }
        #endregion
        #region host info by config index
        /// <summary>
        /// HTTP yields the http array only while HTTPSupported holds; otherwise it falls back to
        /// the https array. Example: SERVER_INDEX = HTTP with CONFIG_INDEX = RAIN gives entry 0 of
        /// serverHost_HTTP. With CONFIG_INDEX = GLOBAL (3), HTTPSupported is false, so entry 3
        /// comes from serverHost_HTTPS.
        /// </summary>
        private static string[] serverHost
        {
            get
            {
                switch (SERVER_INDEX)
                {
                    case HTTP:
                    {
                        return HTTPSupported ? serverHost_HTTP : serverHost_HTTPS;
                    }
                    case HTTPS:
                    {
                        return serverHost_HTTPS;
                    }
                    default:
                    {
                        // Every property below that indexes serverHost throws
                        // NullReferenceException on this null.
                        return null;
                    }
                }
            }
        }

        public static string PRODUCT_NAME
        {
            get
            {
                return productName(CONFIG_INDEX);
            }
        }

        /// <summary>
        /// Throws IndexOutOfRangeException when CONFIG_INDEX is outside 0–17; the same holds for
        /// BUCKET, QINIU_BUCKET_URL and the host-based properties.
        /// </summary>
        public static string PRODUCT_ID
        {
            get
            {
                return productID[CONFIG_INDEX];
            }
        }

        public static Image PRODUCTLARGELOGO
        {
            get
            {
                return productLogo(CONFIG_INDEX, false);
            }
        }

        public static Image PRODUCTSMALLLOGO
        {
            get
            {
                return productLogo(CONFIG_INDEX, true);
            }
        }

        public static Image PRODUCTROUNDLOGO
        {
            get
            {
                return productLogo_Round(CONFIG_INDEX);
            }
        }
        /// <summary>
        /// Returns exactly what SERVER_HOST returns.
        /// </summary>
        public static string DOWNLOAD_PAGE
        {
            get
            {
                return serverHost[CONFIG_INDEX];
            }
        }

        public static string BUCKET
        {
            get
            {
                return bucket[CONFIG_INDEX];
            }
        }

        public static string QINIU_BUCKET_URL
        {
            get
            {
                return qiniuBucketURL[CONFIG_INDEX];
            }
        }

        public static string LOG_URL = "http://log.lecture-log.example:5048/";
        public static string SERVER_HOST
        {
            get
            {
                return serverHost[CONFIG_INDEX];
            }
        }

        /// <summary>
        /// Going by the query keys, {0} fills id, {1} crypt and {2} ver, and type is fixed to
        /// market.
        /// </summary>
        public static string RAIN_COURSE_MARKET
        {
            get
            {
                return serverHost[CONFIG_INDEX] + "/api/rain_courseware/ppt_redirect?id={0}&crypt={1}&ver={2}&type=market";
            }
            
        }

        public static string ADD_LINK
        {
            get
            {
                return serverHost[CONFIG_INDEX] + "/link/add_links?id={0}&crypt={1}&ver={2}&lang={3}";
            }
            
        }

        /// <summary>
        /// This template has five slots, against four in ADD_LINK. string.Format throws
        /// FormatException if fewer arguments are passed than the highest slot needs.
        /// </summary>
        public static string PPT_LINKS
        {
            get
            {
                return serverHost[CONFIG_INDEX] + "/link/ppt_links?id={0}&crypt={1}&ver={2}&lang={3}&next={4}";
            }
            
        }

        /// <summary>
        /// Here {3} fills type and {4} fills rc, whereas RAIN_COURSE_MARKET fixes type to market.
        /// </summary>
        public static string BORV_RAIN_COURSEWARE
        {
            get
            {
                return serverHost[CONFIG_INDEX] + "/api/rain_courseware/ppt_redirect?id={0}&crypt={1}&ver={2}&type={3}&rc={4}";
            }
        }
        #endregion

        #region xt event

        public static string XTCOURSE_LIST_URL
        {
            get
            {
                return serverHost[CONFIG_INDEX] + "/xtcourse/course_list?UserID={0}&Token={1}&ver={2}";
            }
        }
        #endregion

        #region upload

        /// <summary>
        /// A process-wide list of provider names whose uploads failed, public and mutable.
        /// List&lt;T&gt; does no synchronization, so concurrent adds need outside locking.
        /// </summary>
        public static List<string> Upload_Failed_Providers = new List<string>();

        /// <summary>
        /// Example: ["qiniu", "aliyun"] gives false, and adding "tencent" makes it true. Extra
        /// names in the list have no effect.
        /// </summary>
        public static bool Upload_AreAllProvidersIgnored
        {
            get
            {
                return (
                    Upload_Failed_Providers.Count >= 3 &&
                    Upload_Failed_Providers.Contains(UPLOAD_PROVIDER_TENCENT) &&
                    Upload_Failed_Providers.Contains(UPLOAD_PROVIDER_QINIU) &&
                    Upload_Failed_Providers.Contains(UPLOAD_PROVIDER_ALIYUN));
            }
        }
        #endregion

        #region Constants / statics for services periphery

        #region papers / problems

        /// <summary>
        /// Like RAIN_COURSEWARE, these /c27 paths end with a slash.
        /// </summary>
        public const string GET_INSERTING_PROBIDS = "/c27/external/xuekewang/get_ppt_temp_template_ids/";
        public const string GET_INSERTING_PROBLEMS = "/c27/online_courseware/problem_library/ppt_batch_import_problems/";
        public const string XUEKEWANG_DOWNLOAD_PAPERS = "/c27/external/xuekewang/ppt_download_papers/";
        public const string PROBLEM_LIBRARY_REPORT = "/c27/online_courseware/problem_library/record_library_use/";
        #endregion

        /// <summary>
        /// These are the exact names Upload_AreAllProvidersIgnored looks for. List.Contains
        /// compares case-sensitively, so "Qiniu" would not count.
        /// </summary>
        public const string UPLOAD_PROVIDER_QINIU = "qiniu";
        public const string UPLOAD_PROVIDER_ALIYUN = "aliyun";
        public const string UPLOAD_PROVIDER_TENCENT = "tencent";
        public const string UPLOAD_TOKEN_TYPE_SLIDE = "lesson_slides";
        public const string UPLOAD_TOKEN_TYPE_PUBLIC = "ppt_slide";

        public const string Get_UPLOAD_CONFIG_V3 = "/api/v3/user/upload-file-config";
        #endregion

        #region api V3 related

        public const string NEW_CLASSROOM_V3 = "/api/v3/classroom/create";
        public const string NEW_LESSON_V3 = "/api/v3/lesson/add";
        public const string NEW_PRESENTATION_V3 = "/api/v3/lesson/presentation/new";
        public const string UPDATE_PRES_SLIDES_V3 = "/api/v3/lesson/presentation/update-slides";
        public const string CHANGE_PRESENTATION_V3 = "/api/v3/lesson/presentation/change";
        public const string END_LESSON_V3 = "/api/v3/lesson/end";
        public const string MY_COURSE_V3 = "/api/v3/classroom/drop-down";

        /// <summary>
        /// Going by the query keys, {0} fills type, {1} Auth and {2} version.
        /// </summary>
        public const string Get_QINIU_TOKEN_V3 = "/api/v3/user/qiniu-token?type={0}&Auth={1}&version={2}";

        public const string QINIU_TOKEN_TYPE_PPT = "ppt";
        public const string QINIU_TOKEN_TYPE_SLIDE = "slide";
        public const string QINIU_TOKEN_TYPE_PROBLEM = "problem";
        public const string QINIU_TOKEN_TYPE_PUBLIC = "public";

        public const string ADDIN_PROXY_V3 = "/api/v3/add-in-proxy";
        #endregion
    }
}
