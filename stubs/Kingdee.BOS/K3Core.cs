// Stand-in for the shared K3 core that the Kingdee BOS platform hosts, which no package registry serves: plain types that the contracts name.
namespace Kingdee.K3.Core
{
    public class AbstractSplitKey
    {
    }
}

namespace Kingdee.K3.Core.MFG.Common
{
    public class TaskProgressItem
    {
    }
}
