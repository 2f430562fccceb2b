/*
 * Runs Program.Main with console output captured and checks every line it prints, in order: the
 * start message, then each motor driven to speed 100 and back to 0, socket 11 before socket 8 and
 * Motor2 before Motor1.
 */
using System;
using System.IO;
using Xunit;

namespace MotorSequence.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void MainRunsEachMotorOnAndOffInTurn()
        {
            StringWriter output = new StringWriter();
            // The original writer is kept so the finally block restores it even if Main throws,
            // leaving other tests printing to the real console.
            TextWriter console = Console.Out;
            Console.SetOut(output);
            try
            {
                Program.Main();
            }
            finally
            {
                Console.SetOut(console);
            }

            string[] expected =
            {
                "Program Started",
                "Motor driver on socket 11: Motor2 speed 100",
                "Motor driver on socket 11: Motor2 speed 0",
                "Motor driver on socket 11: Motor1 speed 100",
                "Motor driver on socket 11: Motor1 speed 0",
                "Motor driver on socket 8: Motor2 speed 100",
                "Motor driver on socket 8: Motor2 speed 0",
                "Motor driver on socket 8: Motor1 speed 100",
                "Motor driver on socket 8: Motor1 speed 0",
            };
            // The whole capture is compared as one string, so every line, the last included, must
            // end with Environment.NewLine, as Console.WriteLine writes it.
            Assert.Equal(string.Join(Environment.NewLine, expected) + Environment.NewLine, output.ToString());
        }
    }
}
