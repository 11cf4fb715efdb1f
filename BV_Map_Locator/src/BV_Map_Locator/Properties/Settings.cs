namespace BV_Map_Locator.Properties {
    
    internal sealed partial class Settings {
        
        /// <summary>
        /// Mono's settings provider writes a setting that still holds its default as an empty
        /// value, which Reload then reads back as empty. Assigning each setting to itself first
        /// makes it write the real value.
        /// </summary>
        public override void Save() {
            foreach (global::System.Configuration.SettingsProperty property in this.Properties) {
                this[property.Name] = this[property.Name];
            }
            base.Save();
        }
    }
}
