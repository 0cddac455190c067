// Stand-in for the Kingdee BOS platform, which no package registry serves: plain types with only the members that the contracts use.
namespace Kingdee.BOS.JSON
{
    public class JSONObject
    {
    }
}
