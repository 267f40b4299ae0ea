// A stand-in written for this project, not the JetBrains libraries: the namespaces that src/
// imports but uses nothing from. Each holds one internal marker so that it exists in the assembly.
namespace JetBrains.Util { internal static class NamespaceMarker { } }
namespace JetBrains.Threading { internal static class NamespaceMarker { } }
namespace JetBrains.Diagnostics { internal static class NamespaceMarker { } }
namespace JetBrains.Diagnostics.Internal { internal static class NamespaceMarker { } }
namespace JetBrains.Collections.Synchronized { internal static class NamespaceMarker { } }
namespace JetBrains.Rd.Reflection { internal static class NamespaceMarker { } }
namespace JetBrains.Rd.Other { internal static class NamespaceMarker { } }
namespace JetBrains.Rd.Core { internal static class NamespaceMarker { } }
namespace JetBrains.Rd.Collections { internal static class NamespaceMarker { } }
