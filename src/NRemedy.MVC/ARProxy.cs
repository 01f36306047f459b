/*
 * Ties a form type T to the login context it acts through; the proxy stores only that context.
 */
namespace NRemedy.MVC
{
    /// <summary>
    /// 以登录用户身份操作AR表单T的代理
    /// </summary>
    public class ARProxy<T>
    {
        public ARProxy(ARLoginContext context)
        {
            Context = context;
        }
        /// <summary>
        /// 登录用户的ARLoginContext
        /// </summary>
        public ARLoginContext Context { get; }
    }
}
