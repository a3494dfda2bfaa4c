using Rain.Data;

namespace Rain.Conf
{
    public static class ConfigHelper
    {
        /// <summary>
        /// The install's default edition id, read from the registry on each access; -1 when the
        /// value is missing or not a number.
        /// </summary>
        public static int CurDefaultConfigIndexValue
        {
            get
            {
                int index;
                string value = RegistryHelpers.GetRegistryValueStr_HKLM(
                    RegistryHelpers.RAIN_KEY, Config.CONFIG_INDEX_CONFIGKEY);
                return int.TryParse(value, out index) ? index : -1;
            }
        }
    }
}
