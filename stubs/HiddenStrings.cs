// Stand-in for the runtime that hides the program's strings (namespace pw5n5SPs7mrj3ovMy6).
// It decodes nothing: HKJaU1J9fE(n) gives a token made from n alone, so keys built from it stay
// distinct, and wVhaDf9Dlt(n) answers false. Jobs that rest on hidden strings stay broken.
namespace pw5n5SPs7mrj3ovMy6
{
    public static class NhockbkK5ZHFtf2aKc
    {
        public static string HKJaU1J9fE(int n)
        {
            return "#" + n;
        }

        public static bool wVhaDf9Dlt(int n)
        {
            return false;
        }
    }
}
