// Stand-ins for Tob.Controls and GeoData, outside libraries whose namespaces the code only imports
// and of which it uses no member: the namespaces are declared empty.
namespace Tob.Controls { }
namespace GeoData { }
