// Stand-in for Boo's runtime: the scripts call nothing in it.
namespace Boo.Lang.Runtime;
