namespace AxLaunchBox.My.Resources
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        // The build names the embedded src/My/Resources.resx "AxLaunchBox.My.Resources".
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("AxLaunchBox.My.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        internal static global::System.Drawing.Bitmap Harry_Potter__528
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Harry_Potter__528")));
            }
        }
    }
}
