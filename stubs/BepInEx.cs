// Stand-in for BepInEx: the plugin attribute and base class, and its log source.
namespace BepInEx
{
    public class BepInPlugin : System.Attribute { public BepInPlugin(string guid, string name, string version) { } }
    public class BaseUnityPlugin { protected Logging.ManualLogSource Logger { get; } = new(); }
}

namespace BepInEx.Logging { public class ManualLogSource { } }
