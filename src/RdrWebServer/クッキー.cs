/*
 * Wraps a System.Net.Cookie as an IProduireClass for the Produire runtime. Each property except
 * the read-only ones passes reads and writes straight to the wrapped cookie, so changes show on
 * the instance returned by Cookie.
 */
using System;
using Produire;

namespace RdrWebServer
{
    public class クッキー : IProduireClass
    {
        /// <summary>
        /// Held by reference, not copied. If the constructor gets null, every property access
        /// throws.
        /// </summary>
        private System.Net.Cookie cookie;

        public クッキー(System.Net.Cookie cookie)
        {
            this.cookie = cookie;
        }

        /// <summary>
        /// Returns the same instance the constructor took, with every change made through the other
        /// properties.
        /// </summary>
        public System.Net.Cookie Cookie
        {
            get { return this.cookie; }
        }
        public string 内容
        {
            get { return this.cookie.Value; }
            set { this.cookie.Value = value; }
        }
        public bool セキュア状態
        {
            get { return this.cookie.Secure; }
            set { this.cookie.Secure = value; }
        }
        public DateTime 有効期限
        {
            get { return this.cookie.Expires; }
            set { this.cookie.Expires = value; }
        }
        /// <summary>
        /// Cookie.Expired is judged against Expires, so this flag and 有効期限 move together.
        /// </summary>
        public bool 失効
        {
            get { return this.cookie.Expired; }
            set { this.cookie.Expired = value; }
        }
        public bool 破棄
        {
            get { return this.cookie.Discard; }
            set { this.cookie.Discard = value; }
        }
        public int バージョン
        {
            get { return this.cookie.Version; }
            set { this.cookie.Version = value; }
        }
        /// <summary>
        /// Read only because the Cookie sets its time stamp itself when it is created.
        /// </summary>
        public DateTime タイムスタンプ
        {
            get { return this.cookie.TimeStamp; }
        }
        public string コメント
        {
            get { return this.cookie.Comment; }
            set { this.cookie.Comment = value; }
        }
        public string アドレス
        {
            get { return this.cookie.Domain; }
            set { this.cookie.Domain = value; }
        }
        /// <summary>
        /// This is a string because Cookie.Port holds a quoted list of ports rather than one
        /// number.
        /// </summary>
        public string ポート
        {
            get { return this.cookie.Port; }
            set { this.cookie.Port = value; }
        }
        public string パス
        {
            get { return this.cookie.Path; }
            set { this.cookie.Path = value; }
        }
        /// <summary>
        /// Cookie.HttpOnly keeps the cookie away from client-side scripts.
        /// </summary>
        public bool HTTPのみ
        {
            get { return this.cookie.HttpOnly; }
            set { this.cookie.HttpOnly = value; }
        }
    }
}
