using System;
using System.Reflection;

namespace Renvalin.Domain.Shared.APIService
{
    /// <summary>
    /// Used to disable a structure for remote services (remote API controller / proxy endpoint).
    /// </summary>
    [Serializable]
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Interface)]
    public class RemoteServiceAttribute : Attribute
    {
        /// <summary>
        /// Is this structure enabled for remoting. Default: true;
        /// </summary>
        public bool IsEnabled { get; set; }

        /// <summary>
        /// Creates a new <see cref="RemoteServiceAttribute"/> object.
        /// </summary>
        public RemoteServiceAttribute(bool isEnabled = true)
        {
            IsEnabled = isEnabled;
        }

        /// <summary>
        /// Ignores the type and returns IsEnabled; virtual so subclasses can decide per type.
        /// </summary>
        public virtual bool IsEnabledFor(Type type)
        {
            return IsEnabled;
        }

        /// <summary>
        /// Same for methods: the argument is ignored here.
        /// </summary>
        public virtual bool IsEnabledFor(MethodInfo method)
        {
            return IsEnabled;
        }
    }
}
