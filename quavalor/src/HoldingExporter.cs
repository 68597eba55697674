/*
 * Holds an empty constructor and one static Random shared by every instance.
 */
using System;

public partial class HoldingExporter
{
    public HoldingExporter()
    {
    }
    private static Random randomGenerator = new Random();
}
