// Stand-in for Unity's UnityEngine.UI, which YxMod_1.cs names.
namespace UnityEngine.UI { }
