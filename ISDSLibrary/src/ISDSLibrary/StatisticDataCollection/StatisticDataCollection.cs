using System;

namespace ISDSLibrary.StatisticDataCollection
{
    /// <summary>
    /// Trieda predstavuje jednu meranu akciu startu ISDSTray aplikacie. Dedi z triedy BaseAction.
    /// </summary>
    public class AppStartAction : BaseAction
    {
    }

    /// <summary>
    /// Trieda predstavuje konfiguraciu startu ISDSTray aplikacie.
    /// </summary>
    public class AppStartConfig : IEquatable<AppStartConfig>
    {
        /// <summary>
        /// Always true, and the setter discards the value, so any deserialized value has no effect.
        /// </summary>
        public bool Empty
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// Every instance equals every other, so any two AppStartAveragedAction objects with
        /// configurations compare equal.
        /// </summary>
        public bool Equals(AppStartConfig other)
        {
            return true;
        }
    }

    /// <summary>
    /// Trieda predstavuje priemernu akcie zistenej po starte aplikacie. Dedi z triedy priemernych akcii.
    /// </summary>
    public class AppStartAveragedAction : BaseAveragedAction<AppStartConfig, AppStartAction>, IEquatable<AppStartAveragedAction>
    {
        public AppStartAveragedAction()
        {
        }

        public AppStartAveragedAction(AppStartConfig config)
            : base(config)
        {
        }

        /// <summary>
        /// Both this and other need a non-null Configuration, and other must not be null.
        /// </summary>
        public bool Equals(AppStartAveragedAction other)
        {
            return this.Configuration.Equals(other.Configuration);
        }
    }
}
