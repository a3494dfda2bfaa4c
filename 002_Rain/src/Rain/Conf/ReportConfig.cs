using Newtonsoft.Json;

namespace Rain.Conf
{
}
