using System.Configuration;

namespace D07.Client.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Mono writes a setting still at its default as an empty value, so each value is
        /// assigned before saving.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsProperty property in this.Properties)
            {
                this[property.Name] = this[property.Name];
            }
            base.Save();
        }
    }
}
