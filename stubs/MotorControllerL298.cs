// Stand-in for GHI's Motor Driver L298 module: each command it is given is written as a console line.
using System;

namespace Gadgeteer.Modules.GHIElectronics
{
    public class MotorControllerL298
    {
        public enum Motor
        {
            Motor1,
            Motor2,
        }

        private readonly int socketNumber;

        public MotorControllerL298(int socketNumber)
        {
            this.socketNumber = socketNumber;
        }

        public void MoveMotor(Motor motor, int speed)
        {
            Console.WriteLine("Motor driver on socket " + socketNumber + ": " + motor + " speed " + speed);
        }
    }
}
