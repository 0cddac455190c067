// Stand-in for the Kingdee BOS platform, which no package registry serves: plain types with only the members that the contracts use.
namespace Kingdee.BOS.Core.Bill
{
    public interface IBillView
    {
    }
}

namespace Kingdee.BOS.Core.CommonFilter
{
    public class FilterParameter
    {
    }
}

namespace Kingdee.BOS.Core.DynamicForm
{
    public interface IOperationResult
    {
    }
}

namespace Kingdee.BOS.Core.DynamicForm.PlugIn.Args
{
    public class BeforeF7SelectEventArgs
    {
    }
}

namespace Kingdee.BOS.Core.List
{
    public class ListShowParameter
    {
    }
}

namespace Kingdee.BOS.Core.List.PlugIn.Args
{
    public class FilterArgs
    {
    }
}

namespace Kingdee.BOS.Core.Metadata
{
    public class BusinessInfo
    {
    }

    public class EnumItem
    {
    }

    public class FormMetadata
    {
    }
}

namespace Kingdee.BOS.Core.Metadata.FieldElement
{
    public class Field
    {
    }
}

namespace Kingdee.BOS.Core.Metadata.FormElement
{
    public class BillNoInfo
    {
    }

    public class Form
    {
    }

    public class FormOperation
    {
    }
}

namespace Kingdee.BOS.Core.NetworkCtrl
{
    public class NetworkCtrlResult
    {
    }

    public enum NetworkCtrlType
    {
        FormOperation
    }

    public class NetWorkRunTimeParam
    {
    }
}

namespace Kingdee.BOS.Core.Permission
{
    public class PermissionAuthResult
    {
    }
}

namespace Kingdee.BOS.Core.Permission.Objects
{
    public class OrganizationInfo
    {
    }
}
