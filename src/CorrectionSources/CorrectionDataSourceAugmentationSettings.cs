namespace CorrectionSources
{
    using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;
    using Brimeto.Ssi.DriverProxy.Common.Bridge;
    using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

    /// <summary>
    /// The augmentation service settings of a correction data source, kept in step with the native proxy object.
    /// </summary>
    internal class CorrectionDataSourceAugmentationSettings : CorrectionDataSourceAugmentationServiceSettings, IProxyObjectHolder<ICorrectionDataSourceProxy>
    {
        /// <inheritdoc cref="ICorrectionDataSource.Name"/>
        public override string Name
        {
            get
            {
                return base.Name;
            }
            set
            {
                // The local value is set first and then read back through Name, so the proxy gets
                // whatever the base setter stored.
                base.Name = value;
                correctionDataSourceAugmentationServiceSettings.setName(Name);
            }
        }

        /// <summary>
        /// Proxy for correction data source augmentation service settings.
        /// </summary>
        private ICorrectionDataSourceAugmentationServiceSettingsProxy correctionDataSourceAugmentationServiceSettings
        {
            get
            {
                // Fetched from ProxyObject on each access instead of being kept in a field.
                return ICorrectionDataSourceProxy.getCorrectionDataSourceAugmentationServiceSettings(ProxyObject);
            }
        }

        /// <inheritdoc cref="IProxyObjectHolder{T}.ProxyObject"/>
        public ICorrectionDataSourceProxy ProxyObject { get; private set; }

        public CorrectionDataSourceAugmentationSettings(ICorrectionDataSourceProxy proxy)
        {
            ProxyObject = proxy;
            // Loads the current native values so the object starts matching the proxy.
            UpdateFromProxy();
        }

        /// <inheritdoc cref="IProxyObjectHolder{T}.UpdateFromProxy"/>
        public virtual void UpdateFromProxy()
        {
            // Writes through base so the overridden setter does not push the value straight back
            // to the proxy.
            base.Name = correctionDataSourceAugmentationServiceSettings.getName();
        }
    }
}
