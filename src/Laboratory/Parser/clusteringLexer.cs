[System.CodeDom.Compiler.GeneratedCode("ANTLR", "3.3 Nov 30, 2010 12:45:30")]
[System.CLSCompliant(false)]
public class clusteringLexer : Antlr.Runtime.Lexer {
    public const int EOF = -1;
    public const int T__9 = 9;
    public const int T__10 = 10;
    public const int T__11 = 11;
    public const int T__12 = 12;
    public const int T__13 = 13;
    public const int T__14 = 14;
    public const int T__15 = 15;
    public const int T__16 = 16;
    public const int T__17 = 17;
    public const int T__18 = 18;
    public const int T__19 = 19;
    public const int ID = 4;
    public const int INT = 5;
    public const int EXPONENT = 6;
    public const int FLOAT = 7;
    public const int WS = 8;
    private clusteringLexer.DFA9 dfa9;
    private clusteringLexer.DFA13 dfa13;
    public clusteringLexer() {
    }
    public clusteringLexer(Antlr.Runtime.ICharStream input) : this(input, new Antlr.Runtime.RecognizerSharedState()) {
    }
    public clusteringLexer(Antlr.Runtime.ICharStream input, Antlr.Runtime.RecognizerSharedState state) : base(input, state) {
    }
    public override string GrammarFileName {
        get { return @"C:\Users\Tallanix\Documents\Visual Studio 2012\Projects\Clustering\Laboratory\Parser\clustering.g"; }
    }
    // $ANTLR start "T__9"
    [Antlr.Runtime.GrammarRule("T__9")]
    private void mT__9() {
        try {
            int _type = T__9;
            int _channel = Antlr.Runtime.BaseRecognizer.DefaultTokenChannel;
            this.Match(61);
            this.state.type = _type;
            this.state.channel = _channel;
        }
        finally {
        }
    }
    // $ANTLR end "T__9"
    // $ANTLR start "T__10"
    [Antlr.Runtime.GrammarRule("T__10")]
    private void mT__10() {
        try {
            int _type = T__10;
            int _channel = Antlr.Runtime.BaseRecognizer.DefaultTokenChannel;
            this.Match("Cluster problem specification");
            this.state.type = _type;
            this.state.channel = _channel;
        }
        finally {
        }
    }
    // $ANTLR end "T__10"
    // $ANTLR start "T__11"
    [Antlr.Runtime.GrammarRule("T__11")]
    private void mT__11() {
        try {
            int _type = T__11;
            int _channel = Antlr.Runtime.BaseRecognizer.DefaultTokenChannel;
            this.Match(40);
            this.state.type = _type;
            this.state.channel = _channel;
        }
        finally {
        }
    }
    // $ANTLR end "T__11"
    // $ANTLR start "T__12"
    [Antlr.Runtime.GrammarRule("T__12")]
    private void mT__12() {
        try {
            int _type = T__12;
            int _channel = Antlr.Runtime.BaseRecognizer.DefaultTokenChannel;
            this.Match("dissimilarity");
            this.state.type = _type;
            this.state.channel = _channel;
        }
        finally {
        }
    }
    // $ANTLR end "T__12"
    // $ANTLR start "T__13"
    [Antlr.Runtime.GrammarRule("T__13")]
    private void mT__13() {
        try {
            int _type = T__13;
            int _channel = Antlr.Runtime.BaseRecognizer.DefaultTokenChannel;
            this.Match(44);
            this.state.type = _type;
            this.state.channel = _channel;
        }
        finally {
        }
    }
    // $ANTLR end "T__13"
    // $ANTLR start "T__14"
    [Antlr.Runtime.GrammarRule("T__14")]
    private void mT__14() {
        try {
            int _type = T__14;
            int _channel = Antlr.Runtime.BaseRecognizer.DefaultTokenChannel;
            this.Match("objects");
            this.state.type = _type;
            this.state.channel = _channel;
        }
        finally {
        }
    }
    // $ANTLR end "T__14"
    // $ANTLR start "T__15"
    [Antlr.Runtime.GrammarRule("T__15")]
    private void mT__15() {
        try {
            int _type = T__15;
            int _channel = Antlr.Runtime.BaseRecognizer.DefaultTokenChannel;
            this.Match("var");
            this.state.type = _type;
            this.state.channel = _channel;
        }
        finally {
        }
    }
    // $ANTLR end "T__15"
    // $ANTLR start "T__16"
    [Antlr.Runtime.GrammarRule("T__16")]
    private void mT__16() {
        try {
            int _type = T__16;
            int _channel = Antlr.Runtime.BaseRecognizer.DefaultTokenChannel;
            this.Match(41);
            this.state.type = _type;
            this.state.channel = _channel;
        }
        finally {
        }
    }
    // $ANTLR end "T__16"
    // $ANTLR start "T__17"
    [Antlr.Runtime.GrammarRule("T__17")]
    private void mT__17() {
        try {
            int _type = T__17;
            int _channel = Antlr.Runtime.BaseRecognizer.DefaultTokenChannel;
            this.Match("Caso");
            this.state.type = _type;
            this.state.channel = _channel;
        }
        finally {
        }
    }
    // $ANTLR end "T__17"
    // $ANTLR start "T__18"
    [Antlr.Runtime.GrammarRule("T__18")]
    private void mT__18() {
        try {
            int _type = T__18;
            int _channel = Antlr.Runtime.BaseRecognizer.DefaultTokenChannel;
            this.Match("caso");
            this.state.type = _type;
            this.state.channel = _channel;
        }
        finally {
        }
    }
    // $ANTLR end "T__18"
    // $ANTLR start "T__19"
    [Antlr.Runtime.GrammarRule("T__19")]
    private void mT__19() {
        try {
            int _type = T__19;
            int _channel = Antlr.Runtime.BaseRecognizer.DefaultTokenChannel;
            this.Match(58);
            this.state.type = _type;
            this.state.channel = _channel;
        }
        finally {
        }
    }
    // $ANTLR end "T__19"
    // $ANTLR start "ID"
    [Antlr.Runtime.GrammarRule("ID")]
    private void mID() {
        try {
            int _type = ID;
            int _channel = Antlr.Runtime.BaseRecognizer.DefaultTokenChannel;
            if ((((Antlr.Runtime.IIntStream)this.input).LA(1) >= 65 && ((Antlr.Runtime.IIntStream)this.input).LA(1) <= 90) || (((Antlr.Runtime.IIntStream)this.input).LA(1) == 95 || (((Antlr.Runtime.IIntStream)this.input).LA(1) >= 97 && ((Antlr.Runtime.IIntStream)this.input).LA(1) <= 122))) {
                ((Antlr.Runtime.IIntStream)this.input).Consume();
            }
            else {
                Antlr.Runtime.MismatchedSetException mse = new Antlr.Runtime.MismatchedSetException((Antlr.Runtime.BitSet)null, (Antlr.Runtime.IIntStream)this.input);
                this.Recover((Antlr.Runtime.RecognitionException)mse);
                throw mse;
            }
            try {
                while (true) {
                    int alt2;
                    int LA2_0 = ((Antlr.Runtime.IIntStream)this.input).LA(1);
                    alt2 = (LA2_0 < 48 || LA2_0 > 57) && ((LA2_0 < 65 || LA2_0 > 90) && (LA2_0 != 95 && (LA2_0 < 97 || LA2_0 > 122))) ? 2 : 1;
                    if (alt2 != 1)
                        break;
                    if ((((Antlr.Runtime.IIntStream)this.input).LA(1) >= 48 && ((Antlr.Runtime.IIntStream)this.input).LA(1) <= 57) || (((Antlr.Runtime.IIntStream)this.input).LA(1) >= 65 && ((Antlr.Runtime.IIntStream)this.input).LA(1) <= 90) || (((Antlr.Runtime.IIntStream)this.input).LA(1) == 95 || (((Antlr.Runtime.IIntStream)this.input).LA(1) >= 97 && ((Antlr.Runtime.IIntStream)this.input).LA(1) <= 122))) {
                        ((Antlr.Runtime.IIntStream)this.input).Consume();
                        continue;
                    }
                    Antlr.Runtime.MismatchedSetException mse = new Antlr.Runtime.MismatchedSetException((Antlr.Runtime.BitSet)null, (Antlr.Runtime.IIntStream)this.input);
                    this.Recover((Antlr.Runtime.RecognitionException)mse);
                    throw mse;
                }
            }
            finally {
            }
            this.state.type = _type;
            this.state.channel = _channel;
        }
        finally {
        }
    }
    // $ANTLR end "ID"
    // $ANTLR start "INT"
    [Antlr.Runtime.GrammarRule("INT")]
    private void mINT() {
        try {
            int _type = INT;
            int _channel = Antlr.Runtime.BaseRecognizer.DefaultTokenChannel;
            int cnt4 = 0;
            while (true) {
                int alt4 = 2;
                int LA4_0 = ((Antlr.Runtime.IIntStream)this.input).LA(1);
                if (LA4_0 >= 48 && LA4_0 <= 57)
                    alt4 = 1;
                if (alt4 != 1)
                    break;
                this.MatchRange(48, 57);
                ++cnt4;
            }
            if (cnt4 < 1) {
                Antlr.Runtime.EarlyExitException eee = new Antlr.Runtime.EarlyExitException(2, (Antlr.Runtime.IIntStream)this.input);
                throw eee;
            }
            else {
                this.state.type = _type;
                this.state.channel = _channel;
            }
        }
        finally {
        }
    }
    // $ANTLR end "INT"
    // $ANTLR start "FLOAT"
    [Antlr.Runtime.GrammarRule("FLOAT")]
    private void mFLOAT() {
        try {
            int _type = FLOAT;
            int _channel = Antlr.Runtime.BaseRecognizer.DefaultTokenChannel;
            int alt9;
            try {
                alt9 = dfa9.Predict((Antlr.Runtime.IIntStream)this.input);
            }
            catch (Antlr.Runtime.NoViableAltException) {
                throw;
            }
            switch (alt9) {
                case 1:
                    int cnt5 = 0;
                    while (true) {
                        int alt5 = 2;
                        int LA5_0 = ((Antlr.Runtime.IIntStream)this.input).LA(1);
                        if (LA5_0 >= 48 && LA5_0 <= 57)
                            alt5 = 1;
                        if (alt5 != 1)
                            break;
                        this.MatchRange(48, 57);
                        ++cnt5;
                    }
                    if (cnt5 < 1) {
                        Antlr.Runtime.EarlyExitException eee = new Antlr.Runtime.EarlyExitException(3, (Antlr.Runtime.IIntStream)this.input);
                        throw eee;
                    }
                    else {
                        this.Match(46);
                        while (true) {
                            int alt6 = 2;
                            int LA6_0 = ((Antlr.Runtime.IIntStream)this.input).LA(1);
                            if (LA6_0 >= 48 && LA6_0 <= 57)
                                alt6 = 1;
                            if (alt6 != 1)
                                break;
                            this.MatchRange(48, 57);
                        }
                        int alt7 = 2;
                        try {
                            int LA7_0 = ((Antlr.Runtime.IIntStream)this.input).LA(1);
                            if (LA7_0 == 69 || LA7_0 == 101)
                                alt7 = 1;
                        }
                        finally {
                        }
                        if (alt7 == 1)
                            this.mEXPONENT();
                    }
                    break;
                case 2:
                    this.Match(46);
                    int cnt8 = 0;
                    while (true) {
                        int alt8 = 2;
                        int LA8_0 = ((Antlr.Runtime.IIntStream)this.input).LA(1);
                        if (LA8_0 >= 48 && LA8_0 <= 57)
                            alt8 = 1;
                        if (alt8 != 1)
                            break;
                        this.MatchRange(48, 57);
                        ++cnt8;
                    }
                    if (cnt8 < 1) {
                        Antlr.Runtime.EarlyExitException eee = new Antlr.Runtime.EarlyExitException(6, (Antlr.Runtime.IIntStream)this.input);
                        throw eee;
                    }
                    else {
                        int alt10 = 2;
                        try {
                            int LA10_0 = ((Antlr.Runtime.IIntStream)this.input).LA(1);
                            if (LA10_0 == 69 || LA10_0 == 101)
                                alt10 = 1;
                        }
                        finally {
                        }
                        if (alt10 == 1)
                            this.mEXPONENT();
                    }
                    break;
                case 3:
                    int cnt11 = 0;
                    while (true) {
                        int alt11 = 2;
                        int LA11_0 = ((Antlr.Runtime.IIntStream)this.input).LA(1);
                        if (LA11_0 >= 48 && LA11_0 <= 57)
                            alt11 = 1;
                        if (alt11 != 1)
                            break;
                        this.MatchRange(48, 57);
                        ++cnt11;
                    }
                    if (cnt11 < 1) {
                        Antlr.Runtime.EarlyExitException eee = new Antlr.Runtime.EarlyExitException(8, (Antlr.Runtime.IIntStream)this.input);
                        throw eee;
                    }
                    else {
                        this.mEXPONENT();
                    }
                    break;
                case 4:
                    this.Match(45);
                    this.mFLOAT();
                    break;
            }
            this.state.type = _type;
            this.state.channel = _channel;
        }
        finally {
        }
    }
    // $ANTLR end "FLOAT"
    // $ANTLR start "EXPONENT"
    [Antlr.Runtime.GrammarRule("EXPONENT")]
    private void mEXPONENT() {
        try {
            if (((Antlr.Runtime.IIntStream)this.input).LA(1) == 69 || ((Antlr.Runtime.IIntStream)this.input).LA(1) == 101) {
                ((Antlr.Runtime.IIntStream)this.input).Consume();
            }
            else {
                Antlr.Runtime.MismatchedSetException mse = new Antlr.Runtime.MismatchedSetException((Antlr.Runtime.BitSet)null, (Antlr.Runtime.IIntStream)this.input);
                this.Recover((Antlr.Runtime.RecognitionException)mse);
                throw mse;
            }
            int alt12 = 2;
            try {
                int LA12_0 = ((Antlr.Runtime.IIntStream)this.input).LA(1);
                if (LA12_0 == 43 || LA12_0 == 45)
                    alt12 = 1;
            }
            finally {
            }
            switch (alt12) {
                case 1:
                    if (((Antlr.Runtime.IIntStream)this.input).LA(1) == 43 || ((Antlr.Runtime.IIntStream)this.input).LA(1) == 45) {
                        ((Antlr.Runtime.IIntStream)this.input).Consume();
                    }
                    else {
                        Antlr.Runtime.MismatchedSetException mse = new Antlr.Runtime.MismatchedSetException((Antlr.Runtime.BitSet)null, (Antlr.Runtime.IIntStream)this.input);
                        this.Recover((Antlr.Runtime.RecognitionException)mse);
                        throw mse;
                    }
                    break;
            }
            int cnt13 = 0;
            while (true) {
                int alt13 = 2;
                int LA13_0 = ((Antlr.Runtime.IIntStream)this.input).LA(1);
                if (LA13_0 >= 48 && LA13_0 <= 57)
                    alt13 = 1;
                if (alt13 != 1)
                    break;
                this.MatchRange(48, 57);
                ++cnt13;
            }
            if (cnt13 < 1) {
                Antlr.Runtime.EarlyExitException eee = new Antlr.Runtime.EarlyExitException(11, (Antlr.Runtime.IIntStream)this.input);
                throw eee;
            }
        }
        finally {
        }
    }
    // $ANTLR end "EXPONENT"
    // $ANTLR start "WS"
    [Antlr.Runtime.GrammarRule("WS")]
    private void mWS() {
        try {
            int _type = WS;
            int _channel = Antlr.Runtime.BaseRecognizer.DefaultTokenChannel;
            int cnt15 = 0;
            while (true) {
                int alt15 = 2;
                int LA15_0 = ((Antlr.Runtime.IIntStream)this.input).LA(1);
                if ((LA15_0 >= 9 && LA15_0 <= 10) || LA15_0 == 13 || LA15_0 == 32)
                    alt15 = 1;
                if (alt15 != 1)
                    break;
                if ((((Antlr.Runtime.IIntStream)this.input).LA(1) >= 9 && ((Antlr.Runtime.IIntStream)this.input).LA(1) <= 10) || (((Antlr.Runtime.IIntStream)this.input).LA(1) == 13 || ((Antlr.Runtime.IIntStream)this.input).LA(1) == 32)) {
                    ((Antlr.Runtime.IIntStream)this.input).Consume();
                    ++cnt15;
                    continue;
                }
                Antlr.Runtime.MismatchedSetException mse = new Antlr.Runtime.MismatchedSetException((Antlr.Runtime.BitSet)null, (Antlr.Runtime.IIntStream)this.input);
                this.Recover((Antlr.Runtime.RecognitionException)mse);
                throw mse;
            }
            if (cnt15 < 1) {
                Antlr.Runtime.EarlyExitException eee = new Antlr.Runtime.EarlyExitException(12, (Antlr.Runtime.IIntStream)this.input);
                throw eee;
            }
            else {
                _channel = 99;
                this.state.type = _type;
                this.state.channel = _channel;
            }
        }
        finally {
        }
    }
    // $ANTLR end "WS"
    public override void mTokens() {
        int alt16;
        try {
            alt16 = dfa13.Predict((Antlr.Runtime.IIntStream)this.input);
        }
        catch (Antlr.Runtime.NoViableAltException) {
            throw;
        }
        switch (alt16) {
            case 1:
                this.mT__9();
                break;
            case 2:
                this.mT__10();
                break;
            case 3:
                this.mT__11();
                break;
            case 4:
                this.mT__12();
                break;
            case 5:
                this.mT__13();
                break;
            case 6:
                this.mT__14();
                break;
            case 7:
                this.mT__15();
                break;
            case 8:
                this.mT__16();
                break;
            case 9:
                this.mT__17();
                break;
            case 10:
                this.mT__18();
                break;
            case 11:
                this.mT__19();
                break;
            case 12:
                this.mID();
                break;
            case 13:
                this.mINT();
                break;
            case 14:
                this.mFLOAT();
                break;
            case 15:
                this.mWS();
                break;
        }
    }

    protected override void InitDFAs() {
        base.InitDFAs();
        this.dfa9 = new clusteringLexer.DFA9(this);
        this.dfa13 = new clusteringLexer.DFA13(this);
    }

    private static readonly bool[] decisionCanBacktrack = new bool[0];
    private class DFA9 : Antlr.Runtime.DFA {
        private const string DFA9_eotS = "\u0006\uffff";
        private const string DFA9_eofS = "\u0006\uffff";
        private const string DFA9_minS = "\u0001-\u0001.\u0004\uffff";
        private const string DFA9_maxS = "\u00019\u0001e\u0004\uffff";
        private const string DFA9_acceptS = "\u0002\uffff\u0001\u0002\u0001\u0004\u0001\u0001\u0001\u0003";
        private const string DFA9_specialS = "\u0006\uffff}>";
        private static readonly string[] DFA9_transitionS;
        private static readonly short[] DFA9_eot;
        private static readonly short[] DFA9_eof;
        private static readonly char[] DFA9_min;
        private static readonly char[] DFA9_max;
        private static readonly short[] DFA9_accept;
        private static readonly short[] DFA9_special;
        private static readonly short[][] DFA9_transition;
        static DFA9() {
            DFA9_transitionS = new string[] {
                "\u0001\u0003\u0001\u0002\u0001\uffff\u000a\u0001",
                "\u0001\u0004\u0001\uffff\u000a\u0001\u000b\uffff\u0001\u0005\u001f\uffff\u0001\u0005",
                "",
                "",
                "",
                ""
            };
            DFA9_eot = Antlr.Runtime.DFA.UnpackEncodedString(DFA9_eotS);
            DFA9_eof = Antlr.Runtime.DFA.UnpackEncodedString(DFA9_eofS);
            DFA9_min = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA9_minS);
            DFA9_max = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA9_maxS);
            DFA9_accept = Antlr.Runtime.DFA.UnpackEncodedString(DFA9_acceptS);
            DFA9_special = Antlr.Runtime.DFA.UnpackEncodedString(DFA9_specialS);
            int numStates = DFA9_transitionS.Length;
            DFA9_transition = new short[numStates][];
            for (int i = 0; i < numStates; i++ ) {
                DFA9_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(DFA9_transitionS[i]);
            }
        }

        public DFA9(Antlr.Runtime.BaseRecognizer recognizer) {
            this.recognizer = recognizer;
            this.decisionNumber = 9;
            this.eot = DFA9_eot;
            this.eof = DFA9_eof;
            this.min = DFA9_min;
            this.max = DFA9_max;
            this.accept = DFA9_accept;
            this.special = DFA9_special;
            this.transition = DFA9_transition;
        }
        public override string Description { get { return "21:1: FLOAT : ( ( '0' .. '9' )+ '.' ( '0' .. '9' )* ( EXPONENT )? | '.' ( '0' .. '9' )+ ( EXPONENT )? | ( '0' .. '9' )+ EXPONENT | '-' FLOAT );"; } }
        public override void Error(Antlr.Runtime.NoViableAltException nvae) {
        }
    }
    private class DFA13 : Antlr.Runtime.DFA {
        private const string DFA13_eotS = "\u0002\uffff\u0001\u000b\u0001\uffff\u0001\u000b\u0001\uffff\u0002\u000b\u0001\uffff\u0001\u000b\u0002\uffff\u0001\u0015\u0002\uffff\u0006\u000b\u0001\uffff\u0004\u000b\u0001 \u0002\u000b\u0001#\u0002\u000b\u0001\uffff\u0001&\u0001\u000b\u0001\uffff\u0002\u000b\u0001\uffff\u0005\u000b\u0001/\u0001\uffff\u0001\u000b\u0001\uffff\u0004\u000b\u00015\u0001\uffff";
        private const string DFA13_eofS = "6\uffff";
        private const string DFA13_minS = "\u0001\u0009\u0001\uffff\u0001a\u0001\uffff\u0001i\u0001\uffff\u0001b\u0001a\u0001\uffff\u0001a\u0002\uffff\u0001.\u0002\uffff\u0001u\u0002s\u0001j\u0001r\u0001s\u0001\uffff\u0001s\u0001o\u0001s\u0001e\u00010\u0001o\u0001t\u00010\u0001i\u0001c\u0001\uffff\u00010\u0001e\u0001\uffff\u0001m\u0001t\u0001\uffff\u0001r\u0001i\u0001s\u0001 \u0001l\u00010\u0001\uffff\u0001a\u0001\uffff\u0001r\u0001i\u0001t\u0001y\u00010\u0001\uffff";
        private const string DFA13_maxS = "\u0001z\u0001\uffff\u0001l\u0001\uffff\u0001i\u0001\uffff\u0001b\u0001a\u0001\uffff\u0001a\u0002\uffff\u0001e\u0002\uffff\u0001u\u0002s\u0001j\u0001r\u0001s\u0001\uffff\u0001s\u0001o\u0001s\u0001e\u0001z\u0001o\u0001t\u0001z\u0001i\u0001c\u0001\uffff\u0001z\u0001e\u0001\uffff\u0001m\u0001t\u0001\uffff\u0001r\u0001i\u0001s\u0001 \u0001l\u0001z\u0001\uffff\u0001a\u0001\uffff\u0001r\u0001i\u0001t\u0001y\u0001z\u0001\uffff";
        private const string DFA13_acceptS = "\u0001\uffff\u0001\u0001\u0001\uffff\u0001\u0003\u0001\uffff\u0001\u0005\u0002\uffff\u0001\u0008\u0001\uffff\u0001\u000b\u0001\u000c\u0001\uffff\u0001\u000e\u0001\u000f\u0006\uffff\u0001\u000d\u000a\uffff\u0001\u0007\u0002\uffff\u0001\u0009\u0002\uffff\u0001\u000a\u0006\uffff\u0001\u0002\u0001\uffff\u0001\u0006\u0005\uffff\u0001\u0004";
        private const string DFA13_specialS = "6\uffff}>";
        private static readonly string[] DFA13_transitionS;
        private static readonly short[] DFA13_eot;
        private static readonly short[] DFA13_eof;
        private static readonly char[] DFA13_min;
        private static readonly char[] DFA13_max;
        private static readonly short[] DFA13_accept;
        private static readonly short[] DFA13_special;
        private static readonly short[][] DFA13_transition;
        static DFA13() {
            DFA13_transitionS = new string[] {
                "\u0002\u000e\u0002\uffff\u0001\u000e\u0012\uffff\u0001\u000e\u0007\uffff\u0001\u0003\u0001\u0008\u0002\uffff\u0001\u0005\u0002\u000d\u0001\uffff\u000a\u000c\u0001\u000a\u0002\uffff\u0001\u0001\u0003\uffff\u0002\u000b\u0001\u0002\u0017\u000b\u0004\uffff\u0001\u000b\u0001\uffff\u0002\u000b\u0001\u0009\u0001\u0004\u000a\u000b\u0001\u0006\u0006\u000b\u0001\u0007\u0004\u000b",
                "",
                "\u0001\u0010\u000a\uffff\u0001\u000f",
                "",
                "\u0001\u0011",
                "",
                "\u0001\u0012",
                "\u0001\u0013",
                "",
                "\u0001\u0014",
                "",
                "",
                "\u0001\u000d\u0001\uffff\u000a\u000c\u000b\uffff\u0001\u000d\u001f\uffff\u0001\u000d",
                "",
                "",
                "\u0001\u0016",
                "\u0001\u0017",
                "\u0001\u0018",
                "\u0001\u0019",
                "\u0001\u001a",
                "\u0001\u001b",
                "",
                "\u0001\u001c",
                "\u0001\u001d",
                "\u0001\u001e",
                "\u0001\u001f",
                "\u000a\u000b\u0007\uffff\u001a\u000b\u0004\uffff\u0001\u000b\u0001\uffff\u001a\u000b",
                "\u0001!",
                "\u0001\"",
                "\u000a\u000b\u0007\uffff\u001a\u000b\u0004\uffff\u0001\u000b\u0001\uffff\u001a\u000b",
                "\u0001$",
                "\u0001%",
                "",
                "\u000a\u000b\u0007\uffff\u001a\u000b\u0004\uffff\u0001\u000b\u0001\uffff\u001a\u000b",
                "\u0001'",
                "",
                "\u0001(",
                "\u0001)",
                "",
                "\u0001*",
                "\u0001+",
                "\u0001,",
                "\u0001-",
                "\u0001.",
                "\u000a\u000b\u0007\uffff\u001a\u000b\u0004\uffff\u0001\u000b\u0001\uffff\u001a\u000b",
                "",
                "\u00010",
                "",
                "\u00011",
                "\u00012",
                "\u00013",
                "\u00014",
                "\u000a\u000b\u0007\uffff\u001a\u000b\u0004\uffff\u0001\u000b\u0001\uffff\u001a\u000b",
                ""
            };
            DFA13_eot = Antlr.Runtime.DFA.UnpackEncodedString(DFA13_eotS);
            DFA13_eof = Antlr.Runtime.DFA.UnpackEncodedString(DFA13_eofS);
            DFA13_min = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA13_minS);
            DFA13_max = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA13_maxS);
            DFA13_accept = Antlr.Runtime.DFA.UnpackEncodedString(DFA13_acceptS);
            DFA13_special = Antlr.Runtime.DFA.UnpackEncodedString(DFA13_specialS);
            int numStates = DFA13_transitionS.Length;
            DFA13_transition = new short[numStates][];
            for (int i = 0; i < numStates; i++ ) {
                DFA13_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(DFA13_transitionS[i]);
            }
        }

        public DFA13(Antlr.Runtime.BaseRecognizer recognizer) {
            this.recognizer = recognizer;
            this.decisionNumber = 13;
            this.eot = DFA13_eot;
            this.eof = DFA13_eof;
            this.min = DFA13_min;
            this.max = DFA13_max;
            this.accept = DFA13_accept;
            this.special = DFA13_special;
            this.transition = DFA13_transition;
        }
        public override string Description { get { return "1:1: Tokens : ( T__9 | T__10 | T__11 | T__12 | T__13 | T__14 | T__15 | T__16 | T__17 | T__18 | T__19 | ID | INT | FLOAT | WS );"; } }
        public override void Error(Antlr.Runtime.NoViableAltException nvae) {
        }
    }

}
