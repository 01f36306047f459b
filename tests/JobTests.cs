/*
 * Checks that ARLoginContexts stores a context by user name and returns it, and that GetARProxy
 * yields the context registered under the request user's identity name.
 */
using System;
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;
using NRemedy.MVC;
using Xunit;

public class JobTests
{
    /// <summary>
    /// A bare HttpContext with a settable User, enough to give a controller a request principal.
    /// </summary>
    class Http : HttpContextBase
    {
        public override IPrincipal User { get; set; }
    }

    class Home : Controller { }

    static ARProxy<object> ProxyFor(string name)
    {
        return new Home { ControllerContext = new ControllerContext { HttpContext = new Http { User = new GenericPrincipal(new GenericIdentity(name), null) } } }.GetARProxy<object>();
    }

    [Fact]
    public void AddKeepsLoggedInContextByName()
    {
        var context = new ARLoginContext("ar", "alice", "pw");
        ARLoginContexts.Add("alice", context);
        Assert.Same(context, ARLoginContexts.GetByUserName("alice"));
        // Add is expected to log the context in, because only Login sets ServerInstance.
        Assert.Equal("alice", context.ServerInstance.User);
        Assert.Null(ARLoginContexts.GetByUserName("nobody"));
        // An empty user makes Login throw, and the failed add must leave no entry under that name.
        Assert.ThrowsAny<Exception>(() => ARLoginContexts.Add("x", new ARLoginContext("ar", "", "pw")));
        Assert.Null(ARLoginContexts.GetByUserName("x"));
    }

    [Fact]
    public void GetARProxyGivesRequestUsersContext()
    {
        var context = new ARLoginContext("ar", "alice", "pw");
        ARLoginContexts.Add("alice", context);
        Assert.Same(context, ProxyFor("alice").Context);
        // A user with no stored context is expected to throw, not to get a proxy with a null
        // context.
        Assert.Throws<NullReferenceException>(() => ProxyFor("carol"));
    }
}
