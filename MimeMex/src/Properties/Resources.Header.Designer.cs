namespace MimeMex.Properties {
    // Header of the generated resource class whose getters are the 16 Resources.*.Designer.cs
    // slices.
    public partial class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Globalization.CultureInfo activeCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("MimeMex.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
    }
}
