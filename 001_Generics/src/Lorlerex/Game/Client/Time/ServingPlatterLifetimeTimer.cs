/*
 * Wraps the inherited SetPaused call in a public SetTimerPaused method.
 */
namespace Lorlerex.Game.Client.Time
{
    public class ServingPlatterLifetimeTimer : PauseCountingTimer
    {
        public void SetTimerPaused(bool paused)
        {
            SetPaused(paused);
        }
    }
}
