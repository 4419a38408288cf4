/*
 * Runs four checks expecting separate Shapes, ShapesClass and ShapeRange instances to share one
 * 1-based shape list that Add fills, SelectAll selects and Delete empties, then prints and returns
 * the failure count.
 */
using System;
using UCCREPORTLib;

class Tests
{
    static int Main()
    {
        Shapes shapes = new Shapes();
        ShapesClass shapesClass = new ShapesClass();
        ShapeRange range = new ShapeRange();
        shape first = shapes.Add(1, 10, 20, 110, 70), second = shapesClass.Add(1, 0, 0, 5, 5);
        // Finding second through shapesClass.Item(2) is what shows the list is shared.
        bool item = shapes.Item(1) == first && shapesClass.Item(2) == second;
        // With two shapes, 3 is past the end and 0 is before the 1-based start.
        bool outside = shapes.Item(3) == null && shapesClass.Item(0) == null;
        shapes.SelectAll();
        bool selectAll = range.Item(1) == first && new ShapeRangeClass().Item(2) == second;
        shapesClass.Delete();
        bool delete = shapes.Item(1) == null && range.Item(1) == null;
        int failed = Array.FindAll(new[] { item, outside, selectAll, delete }, ok => !ok).Length;
        Console.WriteLine((4 - failed) + " passed, " + failed + " failed");
        // The count is the exit code, so 0 means every check passed.
        return failed;
    }
}
