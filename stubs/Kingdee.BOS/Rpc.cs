// Stand-in for the Kingdee BOS platform, which no package registry serves: plain types with only the members that the contracts use.
using System;

namespace Kingdee.BOS.Rpc
{
    [AttributeUsage(AttributeTargets.Interface)]
    public class RpcServiceErrorAttribute : Attribute
    {
    }

    public class ServiceFault
    {
    }
}
