// Stand-in for the game's network manager, with no game logic.
public class ZDOMan
{
    private int m_dataPerSec = 61440;

    public void ResetSectorArray()
    {
    }
}
