/*
 * Declares purchase methods whose bodies are empty, so every call returns immediately.
 */
using UnityEngine;
public class IOSIAP
{
    public static void PayForDiamond(string product_id)
    {
    }

    public static void ApplyLocalPrice(string product_id)
    {
    }

    public static void PayForDiamondOK(string msg)
    {
    }
}
