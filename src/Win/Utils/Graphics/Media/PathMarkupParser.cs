/*
 * Turns path markup text (commands such as M, L, H, V, C, S, Q, T, A and Z followed by numbers)
 * into a PathGeometry in two passes. ParseGeometry first scans the characters into a list of
 * command and number tokens. BuildGeometry then walks that list to create figures and segments,
 * reading numbers with ReadNumber and ReadPoint. Both passes share _curIndex, first as an index
 * into the source string and then as an index into the token list. The parser also keeps
 * _lastPoint as the pen position, which relative commands and smooth curves build on. Malformed
 * input either returns null or throws from the number readers.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Infragistics.Portable.Runtime;

namespace Infragistics.Portable.Graphics.Media
{
    internal class PathMarkupParser
    {
        #region Members
        /// <summary>
        /// Holds the character most recently consumed by ReadToken.
        /// </summary>
        private char _token;
        /// <summary>
        /// In the scan pass this indexes the source text. BuildGeometry resets it and then uses it
        /// to index _tokens.
        /// </summary>
        private int _curIndex;
        private List<PathMarkupToken> _tokens;
        /// <summary>
        /// Current pen position. Relative coordinates are added to it, and Z resets it to the
        /// figure's start.
        /// </summary>
        Point _lastPoint = new Point(0d, 0d);
        #endregion // Members

        #region Methods (methods have been optimized to prevent use of Regular Expressions)

        /// <summary>
        /// Parses a Path markup source and returns a geometry.
        /// </summary>
        /// <param name="source">The markup source to parse.</param>
        /// <returns></returns>
        public Geometry ParseGeometry(string source)
        {
            // The token list and index are reset on each call, so one instance can parse again,
            // but _lastPoint keeps its previous value.
            _tokens = new List<PathMarkupToken>();
            _curIndex = 0;

            // go through index by index reading path markup tokens
            while (ReadToken(source))
            {
                // Uppercase letters sort before lowercase in ASCII, so comparing the letter with
                // its lowercase form is true for 'M' (absolute) and false for 'm' (relative).
                // Characters matching no case, such as commas, add no command token.
                switch (_token)
                {
                    case 'M':
                        _tokens.Add(new PathMarkupToken(PathMarkupTokenType.Move, _token < 'm'));
                        break;
                    case 'm':
                        _tokens.Add(new PathMarkupToken(PathMarkupTokenType.Move, _token < 'm'));
                        break;
                    case 'L':
                        _tokens.Add(new PathMarkupToken(PathMarkupTokenType.Line, _token < 'l'));
                        break;
                    case 'l':
                        _tokens.Add(new PathMarkupToken(PathMarkupTokenType.Line, _token < 'l'));
                        break;
                    case 'H':
                        _tokens.Add(new PathMarkupToken(PathMarkupTokenType.Horizontal, _token < 'h'));
                        break;
                    case 'h':
                        _tokens.Add(new PathMarkupToken(PathMarkupTokenType.Horizontal, _token < 'h'));
                        break;
                    case 'V':
                        _tokens.Add(new PathMarkupToken(PathMarkupTokenType.Vertical, _token < 'v'));
                        break;
                    case 'v':
                        _tokens.Add(new PathMarkupToken(PathMarkupTokenType.Vertical, _token < 'v'));
                        break;
                    case 'C':
                        _tokens.Add(new PathMarkupToken(PathMarkupTokenType.CubicBezier, _token < 'c'));
                        break;
                    case 'c':
                        _tokens.Add(new PathMarkupToken(PathMarkupTokenType.CubicBezier, _token < 'c'));
                        break;
                    case 'Q':
                        _tokens.Add(new PathMarkupToken(PathMarkupTokenType.QuadraticBezier, _token < 'q'));
                        break;
                    case 'q':
                        _tokens.Add(new PathMarkupToken(PathMarkupTokenType.QuadraticBezier, _token < 'q'));
                        break;
                    case 'S':
                        _tokens.Add(new PathMarkupToken(PathMarkupTokenType.SmoothCubicBezier, _token < 's'));
                        break;
                    case 's':
                        _tokens.Add(new PathMarkupToken(PathMarkupTokenType.SmoothCubicBezier, _token < 's'));
                        break;
                    case 'T':
                        _tokens.Add(new PathMarkupToken(PathMarkupTokenType.SmoothQuadraticBezier, _token < 't'));
                        break;
                    case 't':
                        _tokens.Add(new PathMarkupToken(PathMarkupTokenType.SmoothQuadraticBezier, _token < 't'));
                        break;
                    case 'A':
                        _tokens.Add(new PathMarkupToken(PathMarkupTokenType.Arc, _token < 'a'));
                        break;
                    case 'a':
                        _tokens.Add(new PathMarkupToken(PathMarkupTokenType.Arc, _token < 'a'));
                        break;
                    case 'Z':
                        _tokens.Add(new PathMarkupToken(PathMarkupTokenType.Close, _token < 'z'));
                        break;
                    case 'z':
                        _tokens.Add(new PathMarkupToken(PathMarkupTokenType.Close, _token < 'z'));
                        break;
                }

                // read in any digit tokens
                if (IsDigit(_token))
                {
                    bool inWholePart = true;
                    bool inDecPart = false;
                    bool inExponent = false;
                    string strDigit = string.Empty;
                    bool doBreak = false;
                    // ReadToken already consumed the first character, so the index steps back and
                    // the loop re-reads it as part of the number.
                    _curIndex--;
                    while (_curIndex < source.Length)
                    {
                        var current = source[_curIndex];

                        // if we're in the exponent and look at the next element
                        if (inExponent)
                        {
                            // After e or E, digits are accepted, and so is a sign right after the
                            // letter. "1.5e-3" is read whole, but a second sign ends the number.
                            if ((current >= '0' && current <= '9') || ((current == '-' || current == '+') && char.ToUpperInvariant(strDigit[strDigit.Length - 1]) == 'E'))
                            {
                                strDigit += current.ToString();
                                _curIndex++;
                                if (_curIndex < source.Length)
                                {
                                    continue;
                                }
                                else
                                {
                                    doBreak = true;
                                    break;
                                }
                            }
                            else
                            {
                                doBreak = true;
                                break;
                            }
                        }

                        // A second '.' ends the number. "0.5.5" becomes 0.5 and then .5, because
                        // the scan restarts on that '.'.
                        if (inDecPart)
                        {
                            if (current == 'e' || current == 'E')
                            {
                                inExponent = true;
                                strDigit += current.ToString();
                                _curIndex++;
                                continue;
                            }
                            else if (current >= '0' && current <= '9')
                            {
                                strDigit += current.ToString();
                                _curIndex++;
                                if (_curIndex < source.Length)
                                {
                                    continue;
                                }
                                else
                                {
                                    doBreak = true;
                                    break;
                                }
                            }
                            else
                            {
                                doBreak = true;
                                break;
                            }
                        }

                        // if we're in whole part and see a decimal
                        if (inWholePart)
                        {
                            // The first character is always taken through the empty-string branch,
                            // which is how a leading sign gets in. A later sign ends the number,
                            // so "10-5" yields 10 and -5.
                            if (current == '.')
                            {
                                inDecPart = true;
                                strDigit += current.ToString();
                                _curIndex++;
                                continue;
                            }
                            else if (current == 'e' || current == 'E')
                            {
                                inExponent = true;
                                strDigit += current.ToString();
                                _curIndex++;
                                continue;
                            }
                            else if ((current >= '0' && current <= '9') || strDigit.Length == 0)
                            {
                                strDigit += current.ToString();
                                _curIndex++;
                                if (_curIndex >= source.Length)
                                {
                                    doBreak = true;
                                    break;
                                }
                            }
                            else
                            {
                                doBreak = true;
                                break;
                            }
                        }
                    }

                    // add our numbers
                    if (doBreak)
                    {
                        var digit = new PathMarkupToken(PathMarkupTokenType.Number, false);
                        // Invariant culture means '.' is always the decimal point. A bare sign
                        // such as "-" followed by a comma makes Parse throw FormatException.
                        digit.Value = Double.Parse(strDigit, CultureInfo.InvariantCulture);
                        _tokens.Add(digit);
                    }
                }
            }

            // build a tree out of it
            return BuildGeometry();
        }

        private bool IsDigit(char curr)
        {
            // Any character accepted here starts a number token in ParseGeometry.
            return (curr == '.' || curr == '-' || curr == '+' || (curr >= '0' && curr <= '9'));
        }

        /// <summary>
        /// Walks the tokens in order. Each command reads its numbers and repeats while more numbers
        /// follow, so "L 1 1 2 2" adds two line segments. It returns null when the first token is
        /// not a move.
        /// </summary>
        private Geometry BuildGeometry()
        {
            _curIndex = 0;
            bool isFirst = true;
            PathGeometry geometry = new PathGeometry();
            PathFigure fig = null;
            PathMarkupTokenType prevType = PathMarkupTokenType.None;
            // These carry control points from one segment to the next. prev2 feeds smooth cubic
            // reflection and curr feeds smooth quadratic reflection.
            Point curr = null, prev1 = null, prev2 = null;

            while (_curIndex < _tokens.Count)
            {
                var token = _tokens[_curIndex++];

                // check if this is the first token if so it has to be a move or it's a bad tree
                if (isFirst == true && token.Type != PathMarkupTokenType.Move)
                {
                    return null;
                }

                switch (token.Type)
                {
                    case PathMarkupTokenType.Move:
                        fig = new PathFigure();
                        geometry.Figures.Add(fig);
                        // A relative move at the start of the markup is measured from _lastPoint,
                        // which is (0,0) on a fresh parser.
                        _lastPoint = ReadPoint(token.IsAbsolute);
                        fig.StartPoint = _lastPoint;
                        // Extra coordinate pairs after a move become lines. "M 0 0 10 10" starts
                        // at (0,0) and draws a line to (10,10).
                        while (IsNumber())
                        {
                            _lastPoint = ReadPoint(token.IsAbsolute);
                            fig.Segments.Add(new LineSegment(_lastPoint));
                        }
                        prevType = PathMarkupTokenType.Move;
                        break;
                    case PathMarkupTokenType.Line:
                    case PathMarkupTokenType.Horizontal:
                    case PathMarkupTokenType.Vertical:
                        if (fig == null) { return null; }
                        do
                        {
                            switch (token.Type)
                            {
                                case PathMarkupTokenType.Line:
                                    _lastPoint = ReadPoint(token.IsAbsolute);
                                    break;
                                case PathMarkupTokenType.Horizontal:
                                    // Only X changes. From (2,3), "H 5" moves to (5,3) and "h 5"
                                    // moves to (7,3). V does the same for Y.
                                    _lastPoint = new Point(token.IsAbsolute ? ReadNumber() : _lastPoint.X + ReadNumber(), _lastPoint.Y);
                                    break;
                                case PathMarkupTokenType.Vertical:
                                    _lastPoint = new Point(_lastPoint.X, token.IsAbsolute ? ReadNumber() : _lastPoint.Y + ReadNumber());
                                    break;
                            }

                            fig.Segments.Add(new LineSegment(_lastPoint));
                        }
                        while (IsNumber());
                        // H and V also record Line, which matters only to the smooth curve checks
                        // below.
                        prevType = PathMarkupTokenType.Line;
                        break;
                    case PathMarkupTokenType.CubicBezier:
                    case PathMarkupTokenType.SmoothCubicBezier:
                        if (fig == null) { return null; }
                        do
                        {
                            if (token.Type == PathMarkupTokenType.SmoothCubicBezier)
                            {
                                if (prevType == PathMarkupTokenType.CubicBezier)
                                {
                                    // The first control point is the previous second control point
                                    // reflected through the current point. With last (10,10) and
                                    // prev2 (8,6), it becomes (12,14).
                                    curr = new Point((2 * _lastPoint.X) - prev2.X, (2 * _lastPoint.Y) - prev2.Y);
                                }
                                else
                                {
                                    // Without a preceding cubic, the first control point sits on
                                    // the current point.
                                    curr = _lastPoint;
                                }
                            }
                            else
                            {
                                curr = ReadPoint(token.IsAbsolute);
                            }

                            // In a relative segment all three points are offsets from the same
                            // start, because _lastPoint changes only after the segment is added.
                            prev2 = ReadPoint(token.IsAbsolute);
                            prev1 = ReadPoint(token.IsAbsolute);
                            fig.Segments.Add(new BezierSegment(curr, prev2, prev1));
                            _lastPoint = prev1;
                            // S records CubicBezier too, so a run of S commands keeps reflecting
                            // the control point before it.
                            prevType = PathMarkupTokenType.CubicBezier;
                        }
                        while (IsNumber());
                        break;
                    case PathMarkupTokenType.QuadraticBezier:
                    case PathMarkupTokenType.SmoothQuadraticBezier:
                        if (fig == null) { return null; }
                        do
                        {
                            if (token.Type == PathMarkupTokenType.SmoothQuadraticBezier)
                            {
                                // curr still holds the previous quadratic control point, which is
                                // reflected through the current point the same way as for cubics.
                                curr = prevType == PathMarkupTokenType.QuadraticBezier ? new Point((2 * _lastPoint.X) - curr.X, (2 * _lastPoint.Y) - curr.Y) : _lastPoint;
                            }
                            else
                            {
                                curr = ReadPoint(token.IsAbsolute);
                            }

                            // a quadratic curve is the cubic whose control points lie two thirds of the way to its one control point
                            prev1 = ReadPoint(token.IsAbsolute);
                            // From start (0,0) with control (3,3) to end (6,0), the cubic control
                            // points become (2,2) and (4,2).
                            fig.Segments.Add(new BezierSegment(
                                new Point(_lastPoint.X + (2d / 3d * (curr.X - _lastPoint.X)), _lastPoint.Y + (2d / 3d * (curr.Y - _lastPoint.Y))),
                                new Point(prev1.X + (2d / 3d * (curr.X - prev1.X)), prev1.Y + (2d / 3d * (curr.Y - prev1.Y))),
                                prev1));
                            _lastPoint = prev1;
                            // T records QuadraticBezier too, so chains of T commands keep
                            // reflecting.
                            prevType = PathMarkupTokenType.QuadraticBezier;
                        }
                        while (IsNumber());
                        break;
                    case PathMarkupTokenType.Arc:
                        if (fig == null) { return null; }
                        do
                        {
                            // Each arc takes seven numbers: the two radii, the rotation, the
                            // large-arc flag, the sweep flag, then the end point.
                            var rx = ReadNumber();
                            var ry = ReadNumber();
                            var rotationAngle = ReadNumber();
                            // Only a flag exactly equal to 1 counts as set, so 0, 2 or 0.5 all
                            // give a small counterclockwise arc.
                            var isLargeArc = ReadNumber();
                            var direction = ReadNumber();
                            _lastPoint = ReadPoint(token.IsAbsolute);
                            fig.Segments.Add(new ArcSegment()
                            {
                                Point = _lastPoint,
                                Size = new Size(rx, ry),
                                RotationAngle = rotationAngle,
                                IsLargeArc = isLargeArc == 1,
                                SweepDirection = direction == 1 ? SweepDirection.Clockwise : SweepDirection.Counterclockwise
                            });
                        }
                        while (IsNumber());
                        prevType = PathMarkupTokenType.Arc;
                        break;
                    case PathMarkupTokenType.Close:
                        if (fig == null) { return null; }
                        fig.IsClosed = true;
                        // The pen goes back to the figure start, so later relative commands
                        // measure from there. prevType is left as it was.
                        _lastPoint = fig.StartPoint;
                        break;
                }
                isFirst = false;
            }
            return geometry;
        }

        /// <summary>
        /// Reads two number tokens as x then y. For relative points it adds the current pen
        /// position.
        /// </summary>
        private Point ReadPoint(bool isAbsolute)
        {
            double x = ReadNumber();
            double y = ReadNumber();

            if (isAbsolute == false)
            {
                x += _lastPoint.X;
                y += _lastPoint.Y;
            }

            return new Point(x, y);
        }

        private double ReadNumber()
        {
            // A command token where a number is expected throws InvalidOperationException. Running
            // past the end of the list throws from the list indexer.
            var token = _tokens[_curIndex++];
            if (token.Type != PathMarkupTokenType.Number) { throw new InvalidOperationException(); }
            return token.Value;
        }

        /// <summary>
        /// Lets the command loops stop at the next command token or at the end of the list.
        /// </summary>
        private bool IsNumber()
        {
            if (_curIndex >= _tokens.Count) { return false; }
            return _tokens[_curIndex].Type == PathMarkupTokenType.Number;
        }

        /// <summary>
        /// Skips whitespace, then consumes exactly one character into _token. It returns false only
        /// when the text is used up.
        /// </summary>
        private bool ReadToken(string source)
        {
            // skip any whitespace
            while (_curIndex < source.Length && IsWhitespace(source[_curIndex]))
            {
                _curIndex++;
            }

            // make sure our index is valid
            if (_curIndex < source.Length)
            {
                _token = source[_curIndex];
                _curIndex++;
                return true;
            }
            return false;
        }

        private bool IsWhitespace(char v)
        {
            // Commas are not whitespace here. They pass through ReadToken and are ignored because
            // no case or digit check matches them.
            return (v == '\r' || v == '\n' || v == ' ' || v == '\t');
        }
        #endregion // Methods
    }

    /// <summary>
    /// One scanned unit, either a command with its absolute flag or a number with its Value. Number
    /// tokens always have IsAbsolute set to false.
    /// </summary>
    internal class PathMarkupToken
    {
        public PathMarkupToken(PathMarkupTokenType type, bool isAbsolute)
        {
            this.Type = type;
            this.IsAbsolute = isAbsolute;
        }
        public PathMarkupTokenType Type
        {
            get;
            set;
        }
        public bool IsAbsolute
        {
            get;
            set;
        }
        public double Value
        {
            get;
            set;
        }
    }

}
