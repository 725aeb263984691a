namespace ScoopTools
{
    /// <summary>
    /// scoop命令类型
    /// </summary>
    public enum ScoopCmdType
    {
        /// <summary>
        /// 空
        /// </summary>
        NONE = 0,

        /// <summary>
        /// 显示已安装的插件列表
        /// </summary>
        APP_LIST = 1,

        /// <summary>
        /// 显示已安装的桶列表
        /// </summary>
        BUCKET_LIST = 2,

        /// <summary>
        /// 搜索插件列表
        /// </summary>
        SEARCH_LIST = 3,

        /// <summary>
        /// 搜索软件列表
        /// </summary>
        SEARCH_LIST_SS = 4,

        /// <summary>
        /// 搜索插件列表
        /// </summary>
        SEARCH_LIST_APP = 5

    }
}
