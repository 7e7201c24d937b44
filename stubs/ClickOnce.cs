// Stand-in for ClickOnce (System.Deployment.Application), which Mono does not have. A program
// started from a folder is not network-deployed, so there is never an update to check for.
using System;

namespace System.Deployment.Application
{
    public class ApplicationDeployment
    {
        private const string NijeMrezna = "Aplikacija nije instalirana preko mreže.";

        public static bool IsNetworkDeployed
        {
            get { return false; }
        }

        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidDeploymentException(NijeMrezna); }
        }

        public UpdateCheckInfo CheckForDetailedUpdate()
        {
            throw new InvalidDeploymentException(NijeMrezna);
        }

        public bool Update()
        {
            throw new InvalidDeploymentException(NijeMrezna);
        }
    }

    public class UpdateCheckInfo
    {
        public bool UpdateAvailable { get; internal set; }
        public bool IsUpdateRequired { get; internal set; }
        public Version MinimumRequiredVersion { get; internal set; }
    }

    public class DeploymentDownloadException : Exception
    {
        public DeploymentDownloadException(string message) : base(message) { }
    }

    public class InvalidDeploymentException : Exception
    {
        public InvalidDeploymentException(string message) : base(message) { }
    }
}
