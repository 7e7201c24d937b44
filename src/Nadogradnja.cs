/*
 * Checks for and installs a ClickOnce update synchronously, doing nothing unless the application
 * was network-deployed. Download failures during the check return silently, while other check
 * failures show a message and return. An optional update is offered with OK/Cancel, a required one
 * is announced and installed without asking. After a successful update the application restarts; a
 * download failure during installation is reported and the running version continues.
 */
using System;
using System.Linq;
using System.Deployment.Application;

using System.Windows;
using System.Windows.Forms;

namespace Prebib
{
    class Nadogradnja
    {
        public static void InstallUpdateSyncWithInfo()
        {

            UpdateCheckInfo info = null;

            if (ApplicationDeployment.IsNetworkDeployed)
            {

                ApplicationDeployment ad = ApplicationDeployment.CurrentDeployment;
                

                try
                {
                    info = ad.CheckForDetailedUpdate();

                }
                catch (DeploymentDownloadException)
                {
                    // u slučaju greške izlazi iz funkcije (nema nadogradnje)
                    // Download failures return silently, so a missing connection does not show a
                    // dialog at startup.
                    return;

                }
                catch (InvalidDeploymentException ide)
                {
                    MessageBox.Show("Provjera nadogradnje nije moguća zbog greške na serveru. Greška: " + ide.Message);
                    return;
                }
                catch (InvalidOperationException ioe)
                {
                    MessageBox.Show("Aplikacija ne može biti nadograđena. Greška: " + ioe.Message);
                    return;
                }

                // info is non-null here, since every failing path of the check returns before this
                // point.
                if (info.UpdateAvailable)
                {
                    Boolean doUpdate = true;

                    // For a required update the user only sees an informational box and doUpdate
                    // stays true.
                    if (!info.IsUpdateRequired)
                    {
                        DialogResult dr = MessageBox.Show("Nadogradnja nove verzije je moguća. Želite li nadograditi aplikaciju sada?",
                            "Moguća nadogradnja", MessageBoxButtons.OKCancel);

                        // Any result other than OK, such as Cancel or closing the box, skips the
                        // installation.
                        if (!(DialogResult.OK == dr))
                        {
                            doUpdate = false;
                        }
                    }
                    else
                    {
                        // Display a message that the app MUST reboot. Display the minimum required version.
                        MessageBox.Show("This application has detected a mandatory update from your current " +
                            "version to version " + info.MinimumRequiredVersion.ToString() +
                            ". The application will now install the update and restart.",
                            "Update Available", MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    }

                    if (doUpdate)
                    {
                        try
                        {
                            // Update downloads and applies the new version on the current thread;
                            // the success message and Restart run only if it returns without
                            // throwing.
                            ad.Update();
                            MessageBox.Show("Aplikacija je uspješno nadograđena na novu verziju i ponovo će se pokrenuti.");
                            Application.Restart();
                        }
                        catch (DeploymentDownloadException dde)
                        {
                            // info o grešci samo ako je nemoguće nadograditi

                            MessageBox.Show("Instalacija nove verzije nije trenutno moguća. \n\nProvjerite vezu na internet ili probajte kasnije." + "\nOpis greške: " + dde);
                            // Only download failures are caught around the installation; other
                            // exceptions from Update reach the caller.
                            return;
                        }
                    }
                }
            }
        }
    }
}
