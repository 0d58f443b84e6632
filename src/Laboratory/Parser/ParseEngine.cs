/*
 * Turns a text file into a cluster problem specification by chaining lexer, token stream and
 * parser, then entering the start rule.
 */
using Antlr.Runtime;

namespace Laboratory.Parser
{
    public class ParseEngine
    {
        public static ClusterProblemSpecification Parse(string file)
        {
            var lexer = new global::clusteringLexer(new ANTLRFileStream(file));
            var tokens = new CommonTokenStream(lexer);
            var parser = new global::clusteringParser(tokens);
            var spec = parser.start();

            // The parser recovers from errors and still returns a spec, so the error count
            // decides.
            if (parser.NumberOfSyntaxErrors > 0)
                return null;
            return spec;
        }
    }
}
