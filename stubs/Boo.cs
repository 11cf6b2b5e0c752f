// Stand-in for the Boo/UnityScript runtime: what src/ calls.
namespace UnityScript.Lang { }
namespace Boo.Lang.Runtime { public static class RuntimeServices { public static string op_Addition(string a, object b) => a + b; } }
