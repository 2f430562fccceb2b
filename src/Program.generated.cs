/*
 * Startup sequence: selects the FEZSpider mainboard, creates both controllers, then calls
 * ProgramStarted before Run.
 */
using Gadgeteer;
using GTM = Gadgeteer.Modules;

namespace MotorSequence
{
    public partial class Program : Gadgeteer.Program
    {
        private Gadgeteer.Modules.GHIElectronics.MotorControllerL298 motorControllerL298;
        private Gadgeteer.Modules.GHIElectronics.MotorControllerL298 motorControllerL2981;

        public static void Main()
        {
            Mainboard = new GHIElectronics.Gadgeteer.FEZSpider();

            Program program = new Program();
            // Must precede ProgramStarted, because the tick handler uses both controller fields,
            // which stay null until here.
            program.InitializeModules();
            program.ProgramStarted();
            program.Run();
        }

        private void InitializeModules()
        {
            motorControllerL2981 = new GTM.GHIElectronics.MotorControllerL298(8);
            motorControllerL298 = new GTM.GHIElectronics.MotorControllerL298(11);
        }
    }
}
