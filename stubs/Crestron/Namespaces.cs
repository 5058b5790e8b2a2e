// Stand-in for Crestron's SIMPL+ runtime: namespaces that the module files name in their using lines and use
// nothing from. A namespace exists for the compiler only with a type in it, hence one empty marker each.
namespace Crestron.SimplSharp.CrestronSockets { internal static class Marker { } }
namespace Crestron.SimplSharp.CrestronIO { internal static class Marker { } }
namespace Crestron.SimplSharpPro { internal static class Marker { } }
namespace Crestron.SimplSharpPro.Diagnostics { internal static class Marker { } }
namespace Crestron.SimplSharpPro.DeviceSupport { internal static class Marker { } }
namespace Crestron.SimplSharpPro.CrestronThread { internal static class Marker { } }
