/// <summary>
/// Class in the global namespace whose Identity method returns its integer argument unchanged.
/// </summary>
class Module
{
    public static int Identity(int value)
    {
        return value;
    }

}
