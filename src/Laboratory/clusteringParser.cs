// The variable 'variable' is assigned but its value is never used.
#pragma warning disable 168, 219
// Unreachable code detected.
#pragma warning disable 162
using System;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

using Laboratory.Parser;
using Metaheuristics.Utils;



using Antlr.Runtime;

[System.CodeDom.Compiler.GeneratedCode("ANTLR", "3.3 Nov 30, 2010 12:45:30")]
[System.CLSCompliant(false)]
public class clusteringParser : Parser {
    internal static readonly string[] tokenNames = new string[] {
        "<invalid>", "<EOR>", "<DOWN>", "<UP>", "ID", "INT", "EXPONENT", "FLOAT", "WS", "'='", "'Cluster problem specification'", "'('", "'dissimilarity'", "','", "'objects'", "'var'", "')'", "'Caso'", "'caso'", "':'"
    };
    public const int EOF=-1;
    public const int T__9=9;
    public const int T__10=10;
    public const int T__11=11;
    public const int T__12=12;
    public const int T__13=13;
    public const int T__14=14;
    public const int T__15=15;
    public const int T__16=16;
    public const int T__17=17;
    public const int T__18=18;
    public const int T__19=19;
    public const int ID=4;
    public const int INT=5;
    public const int EXPONENT=6;
    public const int FLOAT=7;
    public const int WS=8;

    public clusteringParser(ITokenStream input)
    	: this(input, new RecognizerSharedState()) {
    }
    public clusteringParser(ITokenStream input, RecognizerSharedState state)
    	: base(input, state) {
    }

    public override string[] TokenNames {
        get { return tokenNames; }
    }

    public override string GrammarFileName {
        get { return "C:\\Users\\Tallanix\\Documents\\Visual Studio 2012\\Projects\\Clustering\\Laboratory\\Parser\\clustering.g"; }
    }


    // $ANTLR start "start"
    [GrammarRule("start")]
    public ClusterProblemSpecification start()
    {   
        ClusterProblemSpecification problem_spec = null;

        System.Collections.Generic.List<DissimilarityMatrix> a = default(System.Collections.Generic.List<DissimilarityMatrix>);


        try 
    	{
            {
            	PushFollow(Follow._s_in_start236);
            	a = s();
            	PopFollow();
            	problem_spec = new ClusterProblemSpecification(a);

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
        }
        return problem_spec;
    }
    // $ANTLR end "start"


    // $ANTLR start "s"
    [GrammarRule("s")]
    private System.Collections.Generic.List<DissimilarityMatrix> s()
    {   
        System.Collections.Generic.List<DissimilarityMatrix> problem_spec = null;

        DissimilarityMatrix a = default(DissimilarityMatrix);

        System.Collections.Generic.List<DissimilarityMatrix> b = default(System.Collections.Generic.List<DissimilarityMatrix>);


        problem_spec = new System.Collections.Generic.List<DissimilarityMatrix>();
        		
        		
        try 
    	{
            int alt1 = 2;
            int LA1_0 = input.LA(1);

            if ( (LA1_0 == T__10) )
            {
                alt1 = 1;
            }
            else if ( (LA1_0 == EOF) )
            {
                alt1 = 2;
            }
            else 
            {
                NoViableAltException nvae_d1s0 =
                    new NoViableAltException("", 1, 0, input);

                throw nvae_d1s0;
            }
            switch (alt1) 
            {
                case 1 :
                    {
                    	PushFollow(Follow._x_in_s272);
                    	a = x();
                    	PopFollow();
                    	PushFollow(Follow._s_in_s279);
                    	b = s();
                    	PopFollow();
                    	Match(input,EOF,Follow._EOF_in_s281);
                    	problem_spec.Add( a );
                    	problem_spec.AddRange( b );

                    }
                    break;
                case 2 :
                    {
                    	Match(input,EOF,Follow._EOF_in_s302);

                    }
                    break;

            }
        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
        }
        return problem_spec;
    }
    // $ANTLR end "s"


    // $ANTLR start "x"
    [GrammarRule("x")]
    private DissimilarityMatrix x()
    {   
        DissimilarityMatrix problem_spec = null;

        System.Collections.Generic.List<int> a = default(System.Collections.Generic.List<int>);

        System.Collections.Generic.List<Vector> b = default(System.Collections.Generic.List<Vector>);


        try 
    	{
            {
            	PushFollow(Follow._specification_in_x322);
            	a = specification();
            	PopFollow();
            	Match(input,9,Follow._9_in_x325);
            	PushFollow(Follow._cases_in_x331);
            	b = cases();
            	PopFollow();
            	problem_spec = new DissimilarityMatrix(b,a[0],a[1]); 

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
        }
        return problem_spec;
    }
    // $ANTLR end "x"


    // $ANTLR start "specification"
    [GrammarRule("specification")]
    private System.Collections.Generic.List<int> specification()
    {   
        System.Collections.Generic.List<int> s = null;

        IToken b = null;
        IToken c = null;
        IToken d = null;

        try 
    	{
            {
            	Match(input,10,Follow._10_in_specification352);
            	Match(input,11,Follow._11_in_specification354);
            	b=(IToken)Match(input,INT,Follow._INT_in_specification360);
            	Match(input,12,Follow._12_in_specification362);
            	Match(input,13,Follow._13_in_specification364);
            	c=(IToken)Match(input,INT,Follow._INT_in_specification370);
            	Match(input,14,Follow._14_in_specification372);
            	Match(input,13,Follow._13_in_specification374);
            	d=(IToken)Match(input,INT,Follow._INT_in_specification380);
            	Match(input,15,Follow._15_in_specification382);
            	Match(input,16,Follow._16_in_specification384);
            	s = new System.Collections.Generic.List<int>();
                s.Add( int.Parse(c.Text) );
                s.Add( int.Parse(d.Text) );

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
        }
        return s;
    }
    // $ANTLR end "specification"


    // $ANTLR start "cases"
    [GrammarRule("cases")]
    private System.Collections.Generic.List<Vector> cases()
    {   
        System.Collections.Generic.List<Vector> caseList = null;

        IToken b = null;
        Vector v = default(Vector);

        System.Collections.Generic.List<Vector> rest = default(System.Collections.Generic.List<Vector>);


        caseList = new System.Collections.Generic.List<Vector>();

        try 
    	{
            {
            	if ( (input.LA(1) >= 17 && input.LA(1) <= 18) ) 
            	{
            	    input.Consume();
            	    state.errorRecovery = false;
            	}
            	else 
            	{
            	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	    throw mse;
            	}

            	b=(IToken)Match(input,INT,Follow._INT_in_cases424);
            	Match(input,19,Follow._19_in_cases426);
            	PushFollow(Follow._vector_in_cases432);
            	v = vector();
            	PopFollow();
            	PushFollow(Follow._y_in_cases438);
            	rest = y();
            	PopFollow();
            	v.Id = int.Parse(b.Text);
            	caseList.Add( v );
            	caseList.AddRange( rest );

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
        }
        return caseList;
    }
    // $ANTLR end "cases"


    // $ANTLR start "y"
    [GrammarRule("y")]
    private System.Collections.Generic.List<Vector> y()
    {   
        System.Collections.Generic.List<Vector> caseList = null;

        System.Collections.Generic.List<Vector> c = default(System.Collections.Generic.List<Vector>);



        caseList = new System.Collections.Generic.List<Vector>();
        		
        try 
    	{
            int alt2 = 2;
            int LA2_0 = input.LA(1);

            if ( ((LA2_0 >= 17 && LA2_0 <= 18)) )
            {
                alt2 = 1;
            }
            else if ( (LA2_0 == EOF || LA2_0 == 10) )
            {
                alt2 = 2;
            }
            else 
            {
                NoViableAltException nvae_d2s0 =
                    new NoViableAltException("", 2, 0, input);

                throw nvae_d2s0;
            }
            switch (alt2) 
            {
                case 1 :
                    {
                    	PushFollow(Follow._cases_in_y468);
                    	c = cases();
                    	PopFollow();
                    	caseList.AddRange( c );

                    }
                    break;
                case 2 :
                    {
                    }
                    break;

            }
        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
        }
        return caseList;
    }
    // $ANTLR end "y"


    // $ANTLR start "vector"
    [GrammarRule("vector")]
    private Vector vector()
    {   
        Vector vector = null;

        System.Collections.Generic.List<double> v = default(System.Collections.Generic.List<double>);


        try 
    	{
            {
            	Match(input,11,Follow._11_in_vector492);
            	PushFollow(Follow._number_list_in_vector498);
            	v = number_list();
            	PopFollow();
            	Match(input,16,Follow._16_in_vector500);
            	vector = new Vector(v, 0); /* 0 is a temporal ID, it is expected to be overwritten */

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
        }
        return vector;
    }
    // $ANTLR end "vector"


    // $ANTLR start "number_list"
    [GrammarRule("number_list")]
    private System.Collections.Generic.List<double> number_list()
    {   
        System.Collections.Generic.List<double> ls = null;

        IToken i = null;
        IToken j = null;
        System.Collections.Generic.List<double> right = default(System.Collections.Generic.List<double>);


        ls = new System.Collections.Generic.List<double>();
        		
        try 
    	{
            int alt5 = 2;
            int LA5_0 = input.LA(1);

            if ( (LA5_0 == FLOAT) )
            {
                int LA5_1 = input.LA(2);

                if ( (LA5_1 == 16) )
                {
                    alt5 = 1;
                }
                else if ( (LA5_1 == 13) )
                {
                    alt5 = 2;
                }
                else 
                {
                    NoViableAltException nvae_d5s1 =
                        new NoViableAltException("", 5, 1, input);

                    throw nvae_d5s1;
                }
            }
            else if ( (LA5_0 == INT) )
            {
                int LA5_2 = input.LA(2);

                if ( (LA5_2 == 16) )
                {
                    alt5 = 1;
                }
                else if ( (LA5_2 == 13) )
                {
                    alt5 = 2;
                }
                else 
                {
                    NoViableAltException nvae_d5s2 =
                        new NoViableAltException("", 5, 2, input);

                    throw nvae_d5s2;
                }
            }
            else 
            {
                NoViableAltException nvae_d5s0 =
                    new NoViableAltException("", 5, 0, input);

                throw nvae_d5s0;
            }
            switch (alt5) 
            {
                case 1 :
                    {
                    	int alt3 = 2;
                    	int LA3_0 = input.LA(1);

                    	if ( (LA3_0 == FLOAT) )
                    	{
                    	    alt3 = 1;
                    	}
                    	else if ( (LA3_0 == INT) )
                    	{
                    	    alt3 = 2;
                    	}
                    	else 
                    	{
                    	    NoViableAltException nvae_d3s0 =
                    	        new NoViableAltException("", 3, 0, input);

                    	    throw nvae_d3s0;
                    	}
                    	switch (alt3) 
                    	{
                    	    case 1 :
                    	        i=(IToken)Match(input,FLOAT,Follow._FLOAT_in_number_list530);
                    	        break;
                    	    case 2 :
                    	        j=(IToken)Match(input,INT,Follow._INT_in_number_list538);
                    	        break;
                    	}

                    	if ( i != null )
                    	  ls.Add( double.Parse(i.Text, System.Globalization.CultureInfo.InvariantCulture) );
                    	else
                    	  ls.Add( double.Parse(j.Text, System.Globalization.CultureInfo.InvariantCulture) );

                    }
                    break;
                case 2 :
                    {
                    	int alt4 = 2;
                    	int LA4_0 = input.LA(1);

                    	if ( (LA4_0 == FLOAT) )
                    	{
                    	    alt4 = 1;
                    	}
                    	else if ( (LA4_0 == INT) )
                    	{
                    	    alt4 = 2;
                    	}
                    	else 
                    	{
                    	    NoViableAltException nvae_d4s0 =
                    	        new NoViableAltException("", 4, 0, input);

                    	    throw nvae_d4s0;
                    	}
                    	switch (alt4) 
                    	{
                    	    case 1 :
                    	        i=(IToken)Match(input,FLOAT,Follow._FLOAT_in_number_list561);
                    	        break;
                    	    case 2 :
                    	        j=(IToken)Match(input,INT,Follow._INT_in_number_list569);
                    	        break;
                    	}

                    	Match(input,13,Follow._13_in_number_list572);
                    	PushFollow(Follow._number_list_in_number_list578);
                    	right = number_list();
                    	PopFollow();
                    	if ( i != null )
                    	  ls.Add( double.Parse(i.Text, System.Globalization.CultureInfo.InvariantCulture) );
                    	else
                    	  ls.Add( double.Parse(j.Text, System.Globalization.CultureInfo.InvariantCulture) );
                    	ls.AddRange( right );

                    }
                    break;

            }
        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
        }
        return ls;
    }
    // $ANTLR end "number_list"

    private static readonly bool[] decisionCanBacktrack = new bool[0];

    private static class Follow {
        public static readonly BitSet _s_in_start236 = new BitSet(new ulong[]{0x0000000000000002UL});
        public static readonly BitSet _x_in_s272 = new BitSet(new ulong[]{0x0000000000000400UL});
        public static readonly BitSet _s_in_s279 = new BitSet(new ulong[]{0x0000000000000000UL});
        public static readonly BitSet _EOF_in_s281 = new BitSet(new ulong[]{0x0000000000000002UL});
        public static readonly BitSet _EOF_in_s302 = new BitSet(new ulong[]{0x0000000000000002UL});
        public static readonly BitSet _specification_in_x322 = new BitSet(new ulong[]{0x0000000000000200UL});
        public static readonly BitSet _9_in_x325 = new BitSet(new ulong[]{0x0000000000060000UL});
        public static readonly BitSet _cases_in_x331 = new BitSet(new ulong[]{0x0000000000000002UL});
        public static readonly BitSet _10_in_specification352 = new BitSet(new ulong[]{0x0000000000000800UL});
        public static readonly BitSet _11_in_specification354 = new BitSet(new ulong[]{0x0000000000000020UL});
        public static readonly BitSet _INT_in_specification360 = new BitSet(new ulong[]{0x0000000000001000UL});
        public static readonly BitSet _12_in_specification362 = new BitSet(new ulong[]{0x0000000000002000UL});
        public static readonly BitSet _13_in_specification364 = new BitSet(new ulong[]{0x0000000000000020UL});
        public static readonly BitSet _INT_in_specification370 = new BitSet(new ulong[]{0x0000000000004000UL});
        public static readonly BitSet _14_in_specification372 = new BitSet(new ulong[]{0x0000000000002000UL});
        public static readonly BitSet _13_in_specification374 = new BitSet(new ulong[]{0x0000000000000020UL});
        public static readonly BitSet _INT_in_specification380 = new BitSet(new ulong[]{0x0000000000008000UL});
        public static readonly BitSet _15_in_specification382 = new BitSet(new ulong[]{0x0000000000010000UL});
        public static readonly BitSet _16_in_specification384 = new BitSet(new ulong[]{0x0000000000000002UL});
        public static readonly BitSet _set_in_cases414 = new BitSet(new ulong[]{0x0000000000000020UL});
        public static readonly BitSet _INT_in_cases424 = new BitSet(new ulong[]{0x0000000000080000UL});
        public static readonly BitSet _19_in_cases426 = new BitSet(new ulong[]{0x0000000000000800UL});
        public static readonly BitSet _vector_in_cases432 = new BitSet(new ulong[]{0x0000000000060000UL});
        public static readonly BitSet _y_in_cases438 = new BitSet(new ulong[]{0x0000000000000002UL});
        public static readonly BitSet _cases_in_y468 = new BitSet(new ulong[]{0x0000000000000002UL});
        public static readonly BitSet _11_in_vector492 = new BitSet(new ulong[]{0x00000000000000A0UL});
        public static readonly BitSet _number_list_in_vector498 = new BitSet(new ulong[]{0x0000000000010000UL});
        public static readonly BitSet _16_in_vector500 = new BitSet(new ulong[]{0x0000000000000002UL});
        public static readonly BitSet _FLOAT_in_number_list530 = new BitSet(new ulong[]{0x0000000000000002UL});
        public static readonly BitSet _INT_in_number_list538 = new BitSet(new ulong[]{0x0000000000000002UL});
        public static readonly BitSet _FLOAT_in_number_list561 = new BitSet(new ulong[]{0x0000000000002000UL});
        public static readonly BitSet _INT_in_number_list569 = new BitSet(new ulong[]{0x0000000000002000UL});
        public static readonly BitSet _13_in_number_list572 = new BitSet(new ulong[]{0x00000000000000A0UL});
        public static readonly BitSet _number_list_in_number_list578 = new BitSet(new ulong[]{0x0000000000000002UL});
    }


}
