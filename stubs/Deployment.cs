// Stand-in for System.Deployment.Application (ClickOnce, .NET Framework's System.Deployment.dll): Mono's
// System.Deployment.dll defines no types, and a program started here is never ClickOnce-installed. So
// IsNetworkDeployed is false and CurrentDeployment throws InvalidDeploymentException, as the real one does for a program that was not deployed.
using System;

namespace System.Deployment.Application
{
    public class InvalidDeploymentException : Exception
    {
        public InvalidDeploymentException(string message) : base(message) { }
    }

    public class UpdateCheckInfo
    {
        public Version AvailableVersion { get; }
    }

    public sealed class ApplicationDeployment
    {
        private ApplicationDeployment() { }

        public static bool IsNetworkDeployed => false;

        public static ApplicationDeployment CurrentDeployment => throw new InvalidDeploymentException("Application identity is not set.");

        public Version CurrentVersion { get; }
        public bool CheckForUpdate() => throw new InvalidDeploymentException("Application identity is not set.");
        public UpdateCheckInfo CheckForDetailedUpdate() => throw new InvalidDeploymentException("Application identity is not set.");
        public bool Update() => throw new InvalidDeploymentException("Application identity is not set.");
    }
}
