/*
 * Holds one validation problem: key, domain and message text.
 */
using System;

namespace ZaldeRel.Bases.Validating
{
    public class BCUValidateProblem
    {
        public String Key { get; set; }
        public String Domain { get; set; }
        public String ProblemText { get; set; }
    }
}
