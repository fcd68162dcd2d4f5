using System.Threading;

namespace Obremex.Download.Engine;

/// <summary>
/// The state of gathering that every site's detach_items asks before it works.
/// </summary>
public class GatherManager
{
    public static GatherManager Instance { get; } = new GatherManager();

    private readonly ManualResetEvent running = new ManualResetEvent(true);

    public bool EnableRun { get; } = true;

    /// <summary>
    /// Holds the caller while gathering is paused.
    /// </summary>
    public void RunPause()
    {
        running.WaitOne();
    }
}
