// Stand-in for Unity's UnityScript library: some scripts import UnityScript.Lang and use nothing
// of it, so the namespace alone is declared.
namespace UnityScript.Lang
{
}
