namespace IXVERIO.Properties
{
    /// <summary>
    /// 画像リソースへのアクセス (Resources.resx)
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager _resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (_resourceMan == null)
                {
                    _resourceMan = new global::System.Resources.ResourceManager("IXVERIO.Properties.Resources", typeof(Resources).Assembly);
                }
                return _resourceMan;
            }
        }

        private static global::System.Drawing.Bitmap GetBitmap(string name)
        {
            return (global::System.Drawing.Bitmap)ResourceManager.GetObject(name);
        }

        internal static global::System.Drawing.Bitmap btnImage { get { return GetBitmap("btnImage"); } }
        internal static global::System.Drawing.Bitmap btnImage2 { get { return GetBitmap("btnImage2"); } }
        internal static global::System.Drawing.Bitmap tab1 { get { return GetBitmap("tab1"); } }
        internal static global::System.Drawing.Bitmap tab2 { get { return GetBitmap("tab2"); } }
        internal static global::System.Drawing.Bitmap tab3 { get { return GetBitmap("tab3"); } }
        internal static global::System.Drawing.Bitmap tab4 { get { return GetBitmap("tab4"); } }
        internal static global::System.Drawing.Bitmap tab5 { get { return GetBitmap("tab5"); } }
        internal static global::System.Drawing.Bitmap tab6 { get { return GetBitmap("tab6"); } }
        internal static global::System.Drawing.Bitmap tab7 { get { return GetBitmap("tab7"); } }
        internal static global::System.Drawing.Bitmap tab8 { get { return GetBitmap("tab8"); } }
        internal static global::System.Drawing.Bitmap tab9 { get { return GetBitmap("tab9"); } }
    }
}
