// Stand-in server: one part of it per outside service (see Program.cs).
using Microsoft.AspNetCore.Routing;

namespace StandInServer
{
    /// <summary>
    /// One outside service the stand-in server answers for. Every class that implements this
    /// interface (one file each) is found and mapped by Program at start.
    /// </summary>
    public interface IServicePart
    {
        /// <summary>Maps the service's routes.</summary>
        void Map(IEndpointRouteBuilder routes);
    }
}
