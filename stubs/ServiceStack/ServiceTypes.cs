// Stand-in for the parts of ServiceStack.Interfaces that Lorravo.Common.ServiceModel uses
// (ServiceStack.Interfaces is not served by any registry here). Only the members the code names.
using System;
using System.Collections.Generic;
using System.IO;

namespace ServiceStack
{
    /// <summary>Route of a request DTO: its path and, optionally, the verbs it answers.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RouteAttribute : Attribute
    {
        public RouteAttribute(string path) : this(path, null) { }

        public RouteAttribute(string path, string verbs)
        {
            Path = path;
            Verbs = verbs;
        }

        public string Path { get; set; }

        public string Verbs { get; set; }

        protected bool Equals(RouteAttribute other)
        {
            return string.Equals(Path, other.Path) && string.Equals(Verbs, other.Verbs);
        }

        public override bool Equals(object obj)
        {
            return obj is RouteAttribute other && obj.GetType() == GetType() && Equals(other);
        }

        public override int GetHashCode()
        {
            return ((Path?.GetHashCode() ?? 0) * 397) ^ (Verbs?.GetHashCode() ?? 0);
        }
    }

    /// <summary>A result that carries response headers.</summary>
    public interface IHasOptions
    {
        IDictionary<string, string> Options { get; }
    }
}

namespace ServiceStack.Web
{
    /// <summary>The HTTP request a service is called with.</summary>
    public interface IRequest
    {
    }

    /// <summary>A result that writes its own body to the response stream.</summary>
    public interface IStreamWriter
    {
        void WriteTo(Stream responseStream);
    }
}
