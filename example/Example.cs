/*
 * Runs Square once for each item from the method named by its IterativeTest attribute, without a
 * test runner. Main reads the attribute, prints Square's name and Description, finds the source
 * method by SourceEnumeratorName, and passes each item it yields to Square as the only argument.
 */
#:project ../src/NUnitExtension.IterativeTest.csproj
#:property Nullable=disable
using System.Collections;
using System.Reflection;
using NUnitExtension.IterativeTest;

public static class Example
{
    public static IEnumerable Numbers()
    {
        return new int[] { 1, 2, 3 };
    }

    [IterativeTest(nameof(Numbers), Description = "Squares each number")]
    public static void Square(int number)
    {
        Console.WriteLine(number + " squared is " + number * number);
    }

    public static void Main()
    {
        MethodInfo test = typeof(Example).GetMethod(nameof(Square));
        IterativeTestAttribute attribute = test.GetCustomAttribute<IterativeTestAttribute>();
        Console.WriteLine(test.Name + ": " + attribute.Description);
        MethodInfo source = typeof(Example).GetMethod(attribute.SourceEnumeratorName);
        // Invoke's null target works only because Numbers is static; each boxed int is unboxed
        // into Square's int parameter.
        foreach (object item in (IEnumerable)source.Invoke(null, null))
        {
            test.Invoke(null, new object[] { item });
        }
    }
}
