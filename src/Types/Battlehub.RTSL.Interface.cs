/*
 * Declares project and asset data types; only ProjectItem has a field, ItemID, and AssetItem
 * inherits it.
 */
namespace Battlehub.RTSL.Interface
{
    public class AssetItem : ProjectItem { }

    public class ProjectItem
    {
        public long ItemID;
    }

    public class AssetBundleItemInfo { }

    public class AssetBundleInfo { }

    public class ProjectInfo { }

    public class PrefabPart { }

    public class Preview { }
}
