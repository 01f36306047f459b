/*
 * Holds a process-wide map from user name to login context behind one lock. Add creates the map on
 * first use, logs the context in and stores it; GetByUserName returns it, or null when Add has not
 * run for that name.
 */
using System.Collections.Generic;

namespace NRemedy.MVC
{
    /// <summary>
    /// ARLoginContext集合
    /// </summary>
    public class ARLoginContexts
    {
        /// <summary>
        /// 登录用户的ARLoginContext的集合
        /// </summary>
        static Dictionary<string, ARLoginContext> items;
        /// <summary>
        /// 同步锁对象
        /// </summary>
        static readonly object syncRoot = new object();
        /// <summary>
        /// 通过用户名获取 登录用户的ARLoginContext
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        public static ARLoginContext GetByUserName(string Name)
        {
            // Until the first Add the map is null, so lookups return null.
            if (items == null) return null;
            lock (syncRoot)
                if (items.ContainsKey(Name))
                {
                    return items[Name];
                }
            return null;
            
        }
        /// <summary>
        /// 添加useName to ARLoginContext
        /// </summary>
        /// <param name="name"></param>
        /// <param name="context"></param>
        public static void Add(string name, ARLoginContext context)
        {
            lock (syncRoot)
            {
                if(items==null)
                {
                    items = new Dictionary<string, ARLoginContext>();
                }
                // Login runs before storing, so a throwing Login leaves the map unchanged; a
                // repeated name replaces the older context.
                context.Login();
                items[name] = context;
            }
        }
    }
}
