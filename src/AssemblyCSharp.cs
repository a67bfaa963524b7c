// The scripts' own namespace, which many of them import; it holds no type.
namespace AssemblyCSharp
{
}
