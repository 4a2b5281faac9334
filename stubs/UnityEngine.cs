// Stands in for the Unity engine, which is not rebuilt here: the built files only import its
// namespace and use none of its types, so the namespace alone is declared.
namespace UnityEngine
{
}
