/*
 * Tracks a sleep flag that starts false and flips on each toggle.
 */
namespace OOPExamples
{
    internal interface iSleep
    {
        bool isSleeping { get; }
        void ToggleSleep();
    }

    internal class SleepControl : iSleep
    {
        /// <summary>
        /// Private setter: only ToggleSleep changes it.
        /// </summary>
        public bool isSleeping { get; private set; }

        public void ToggleSleep()
        {
            isSleeping = !isSleeping;
        }
    }
}
