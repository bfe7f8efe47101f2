// Stand-in for the plant simulator host, which can't be had: only the members the scripts use.
namespace IPS.Scripting
{
    public abstract class IComponentScript
    {
        public abstract void Initialise();
        public abstract void Cleanup();
        public abstract void ExecuteBeforeSteadyState();
        public abstract void ExecuteSteadyState();
        public abstract void ExecuteAfterSteadyState();
        public abstract void Execute(double dt);
    }
}

namespace IPS.Properties
{
    public class Double
    {
        public double Value { get; set; }
    }
}

namespace IPS.Plugin { class Empty { } }
namespace IPS.Plugin.Definition { class Empty { } }
namespace IPS.PluginInterface { class Empty { } }
namespace IPS.Plugins { class Empty { } }
namespace IPS.Plugins.GraphicsEngineHandling { class Empty { } }
namespace IPS.Plugins.Rendering { class Empty { } }
namespace IPS.Core { class Empty { } }
namespace IPS.Core.Runtime { class Empty { } }
namespace IPS.Core.Runtime.Recorder { class Empty { } }
namespace IPS.Core.Gui { class Empty { } }
namespace IPS.Core.TerminalsData { class Empty { } }
namespace IPS.Graphics { class Empty { } }
namespace IPS.Controls { class Empty { } }
namespace IPS.Scripting.Global { class Empty { } }
namespace IPS.Simulation { class Empty { } }
