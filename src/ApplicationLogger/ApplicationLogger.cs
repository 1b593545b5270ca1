/*
 * Declares a public class that has no fields, methods or constructors.
 */
namespace ApplicationLogger
{
    public class ApplicationLogger
    {
    }
}
