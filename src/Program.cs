/*
 * Runs a one-time motor sequence: 900 ms after startup, a single timer tick drives each of the
 * four motors in turn at speed 100 for 900 ms and then sets it to 0. The four motors are the two
 * channels on each of the two L298 controller modules.
 */
using System.Threading;
using Microsoft.SPOT;

using GT = Gadgeteer;
using GTM = Gadgeteer.Modules;
using Gadgeteer.Modules.GHIElectronics;

namespace MotorSequence
{
    public partial class Program
    {
        // This method is run when the mainboard is powered up or reset.   
        void ProgramStarted()
        {
            timer = new GT.Timer(900);

            timer.Tick += (t) =>
                    {
                        // Stopping the timer first makes the sequence run once; without it the
                        // timer would keep firing and repeat the whole sequence.
                        t.Stop();

                        // Each step sets one motor to 100, sleeps 900 ms, then sets it to 0, so
                        // only one motor runs at a time and the tick blocks for about 3.6 s (4 ×
                        // 900 ms).
                        motorControllerL298.MoveMotor(GTM.GHIElectronics.MotorControllerL298.Motor.Motor2, 100);
                        System.Threading.Thread.Sleep(900);
                        motorControllerL298.MoveMotor(GTM.GHIElectronics.MotorControllerL298.Motor.Motor2, 0);

                        motorControllerL298.MoveMotor(GTM.GHIElectronics.MotorControllerL298.Motor.Motor1, 100);
                        System.Threading.Thread.Sleep(900);
                        motorControllerL298.MoveMotor(GTM.GHIElectronics.MotorControllerL298.Motor.Motor1, 0);

                        // Second controller, the one created on socket 8.
                        motorControllerL2981.MoveMotor(GTM.GHIElectronics.MotorControllerL298.Motor.Motor2, 100);
                        System.Threading.Thread.Sleep(900);
                        motorControllerL2981.MoveMotor(GTM.GHIElectronics.MotorControllerL298.Motor.Motor2, 0);

                        motorControllerL2981.MoveMotor(GTM.GHIElectronics.MotorControllerL298.Motor.Motor1, 100);
                        System.Threading.Thread.Sleep(900);
                        motorControllerL2981.MoveMotor(GTM.GHIElectronics.MotorControllerL298.Motor.Motor1, 0);
                    };

            // Started after the Tick handler is attached, so the first tick already has work to
            // do.
            timer.Start();

            // Use Debug.Print to show messages in Visual Studio's "Output" window during debugging.
            Debug.Print("Program Started");
        }

        GT.Timer timer;
    }
}
