// Stand-in for the game's network manager, with no game logic.
public class ZDOMan
{
    private int m_dataPerSec = 6144000;

    public void ResetSectorArray()
    {
    }
}
