/*
 * Keeps one lazily created app object, built once under double-checked locking, whose ProductSKU
 * stays at its initializer because it has no setter.
 */
namespace VELROVIK.Codex.Codex365.AppStateManagement
{
    public class app
    {
        static volatile app _state;
        static object syncRoot = new object();

        /// Returns the singleton instance.
        public static app state
        {
            get
            {
                if (_state == null)
                {
                    lock (syncRoot)
                    {
                        // The second check is needed because another thread may have created the
                        // instance after the first check. Volatile makes the published reference
                        // visible to readers that skip the lock.
                        if (_state == null)
                        {
                            _state = new app();
                        }
                    }
                }
                return _state;
            }
        }

        /// <summary>
        /// The licensed product, one of CodexConfiguationModeEnum.
        /// </summary>
        public int ProductSKU { get; } = CodexConfiguationModeEnum.LIC_NONE;
    }
}
