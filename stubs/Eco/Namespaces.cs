// Stand-in for Eco's game server: not Eco's code. The mod imports these namespaces of the server but
// uses nothing from them; a namespace exists in C# only once a type sits in it, so each holds one
// empty marker.
namespace Eco.Core.IoC { internal static class NamespaceMarker { } }
namespace Eco.Gameplay.Blocks { internal static class NamespaceMarker { } }
namespace Eco.Gameplay.Economy { internal static class NamespaceMarker { } }
namespace Eco.Gameplay.EconomyOverrides { internal static class NamespaceMarker { } }
namespace Eco.Gameplay.Interactions { internal static class NamespaceMarker { } }
namespace Eco.Gameplay.Items.Talents { internal static class NamespaceMarker { } }
namespace Eco.Gameplay.Systems.Chat { internal static class NamespaceMarker { } }
namespace Eco.Shared.Services { internal static class NamespaceMarker { } }
namespace Eco.Shared.SharedTypes { internal static class NamespaceMarker { } }
