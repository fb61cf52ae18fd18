// Stand-ins for the parameterless calls of the project's hidden-string machinery: they do nothing.
namespace m6Kg6TstPkB8CPmxRB
{
    internal static class PpF138DIeD6m5y15F0
    {
        public static void nyKu2xIzeOmRw()
        {
        }
    }
}

namespace COPjn1fSSqiJJZfYq9
{
    internal static class vvkmqWT7Z6pH6KeIWs
    {
        public static void BUrfAiWzfq10O()
        {
        }
    }
}

namespace hYUM8NbJU8jKKI2JtV
{
    internal static class X3wO6jvOvQexkh5Dis
    {
        public static void R2otNfJzZggP2()
        {
        }
    }
}

namespace GQOOdiNWI3ii8am6UP
{
    internal static class SO6EwQEgHEu6hccLA1
    {
        public static void KiE1IoCzUwhkI()
        {
        }
    }
}

namespace AutoF
{
    internal static class RuntimeInitializer
    {
        public static void Initialize()
        {
        }
    }
}

namespace u1ZOlDZvwj22Tjx0yi
{
    internal static class uBewQOKpk98WpZoJZt
    {
        public static void CEwBJ1QzQyBTa()
        {
        }
    }
}
