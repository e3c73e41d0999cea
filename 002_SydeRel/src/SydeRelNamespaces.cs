// Namespaces of the library that game files import without using a type from them.
namespace SydeRel.Data
{
}

namespace SydeRel.DatabaseFunction
{
}

namespace SydeRel.Entity
{
}

namespace SydeRel.GAListItem
{
}

namespace SydeRel.Net
{
}

namespace SydeRel.RemainingTime
{
}

namespace SydeRel.SDUI
{
}

namespace SydeRel.UI
{
}

namespace SydeRel.Utils
{
}
