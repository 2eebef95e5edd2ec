/*
 * Partial half of the settings class, holding its public constructor.
 */
namespace VwComandas.Properties {
    
    internal sealed partial class Settings {
        
        public Settings() {
        }
    }
}
