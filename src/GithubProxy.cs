using Microsoft.Win32;
using Newtonsoft.Json;

namespace ScoopTools
{
    /// <summary>
    /// github代理
    /// </summary>
    public class GithubProxy
    {
        /// <summary>
        /// 服务url
        /// </summary>
        public string url;

        /// <summary>
        /// ip地址
        /// </summary>
        public string ip;

        /// <summary>
        /// 服务地址
        /// github
        /// </summary>
        public string server;

        /// <summary>
        /// 延迟
        /// </summary>
        public int latency;
    }
}
