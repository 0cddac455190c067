// Stand-in for the Kingdee BOS platform, which no package registry serves: plain types with only the members that the contracts use.
namespace Kingdee.BOS.Orm
{
    public class OperateOption
    {
    }
}

namespace Kingdee.BOS.Orm.DataEntity
{
    public class DynamicObject
    {
    }

    public class DynamicObjectCollection
    {
    }
}
