// What the player carries.
public static class Progress
{
    public static bool EquipedKey;
    public static bool EquipedScrewdriver;
}
