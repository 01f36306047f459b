/*
 * Builds an ARProxy for a controller from the login context stored under the current user's name;
 * Add must have run for that name first.
 */
using System.Web.Mvc;

namespace NRemedy.MVC
{
    /// <summary>
    /// 扩展了controller
    /// </summary>
    public static class ControllerExtensions
    {
        /// <summary>
        /// 获取当前登录用户的 ARProxy
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="controller"></param>
        /// <returns></returns>
        public static ARProxy<T> GetARProxy<T>(this Controller controller)
        {
            var user = controller.User.Identity.Name;
            var context = ARLoginContexts.GetByUserName(user);
            if (context != null)
                return new ARProxy<T>(context);
            // Missing contexts raise an exception here instead of a null proxy.
            throw new System.NullReferenceException("the ARLoginContexts don't contains the username");
        }
    }
}
