// Stand-in for Unity's UnityEngine.UI, which YxMod.cs names.
namespace UnityEngine.UI { }
