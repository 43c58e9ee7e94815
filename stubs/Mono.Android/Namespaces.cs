// Stand-in for the Mono.Android namespaces that the binding's using directives name without using their types:
// one type in each so the namespace exists, and Android.Views.View for the files' alias.
namespace Android { internal static class NamespaceAnchor { } }
namespace Android.App { internal static class NamespaceAnchor { } }
namespace Android.Content { internal static class NamespaceAnchor { } }
namespace Android.Content.Res { internal static class NamespaceAnchor { } }
namespace Android.Database { internal static class NamespaceAnchor { } }
namespace Android.Graphics { internal static class NamespaceAnchor { } }
namespace Android.Opengl { internal static class NamespaceAnchor { } }
namespace Android.Util { internal static class NamespaceAnchor { } }
namespace Android.Widget { internal static class NamespaceAnchor { } }
namespace Android.Views { public class View : Java.Lang.Object { } }
namespace Java.IO { internal static class NamespaceAnchor { } }
namespace Java.Nio { internal static class NamespaceAnchor { } }
namespace Javax.Microedition.Khronos.Egl { internal static class NamespaceAnchor { } }
namespace Javax.Microedition.Khronos.Opengles { internal static class NamespaceAnchor { } }
