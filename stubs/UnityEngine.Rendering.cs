// A stand-in for the Unity editor.
namespace UnityEngine.Rendering;
