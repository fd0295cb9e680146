using System.Configuration;

namespace GraphTheory.Properties {
    
    // Mono writes a user setting that still holds its default value as an empty value,
    // and reads an empty colour back as Color.Empty: every user setting is saved with its value.
    internal sealed partial class Settings {
        
        /// <summary>
        /// Reassigning every user-scoped value to itself, before the base save, gets each one
        /// written out.
        /// </summary>
        public override void Save() {
            foreach (SettingsProperty p in Properties)
                if (p.Attributes.Contains(typeof(UserScopedSettingAttribute)))
                    this[p.Name] = this[p.Name];
            base.Save();
        }
    }
}
