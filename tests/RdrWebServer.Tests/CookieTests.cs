/*
 * Checks that setting 内容 and 有効期限 on a クッキー changes the Cookie it wraps, and that 失効 reflects it.
 */
using System;
using System.Net;
using Xunit;

namespace RdrWebServer.Tests
{
    public class CookieTests
    {
        [Fact]
        public void ChangesReachTheWrappedCookie()
        {
            Cookie cookie = new Cookie("session", "old");
            クッキー wrapper = new クッキー(cookie);

            wrapper.内容 = "new";
            // A past date makes Cookie.Expired true.
            wrapper.有効期限 = DateTime.Now.AddDays(-1);
            Assert.Equal("new", cookie.Value);
            Assert.True(cookie.Expired);
            Assert.True(wrapper.失効);
        }
    }
}
