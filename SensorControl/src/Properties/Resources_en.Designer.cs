namespace SensorControl.Properties {
    /// <summary>
    ///   The English resources (Resources_en.resx); FormMain loads them by type through a
    ///   ComponentResourceManager, so the type only names the resource set.
    /// </summary>
    internal class Resources_en {
    }
}
