/*
 * Declares the API root: ApiVersion, GetService with an untyped parameter, and ProcessInput.
 */
namespace eDeklaracje.API.Contracts
{
    using System;

    public interface IApiGateway
    {
        object GetService(object parameter);
        Version ApiVersion { get; }
        object ProcessInput(object input);
    }
}
