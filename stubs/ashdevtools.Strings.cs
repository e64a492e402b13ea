// Stand-in for the maker's own tools library, which can't be had here. obdavik/TDBEntry.cs
// imports this namespace and calls nothing from it, so the namespace is all that is declared.
namespace ashdevtools.Strings
{
}
