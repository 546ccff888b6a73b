/*
 * A calculator dialog built on AWT, driven by buttons and the keyboard through one command
 * dispatcher. Digits, the point and backspace edit the string `value`, which is shown in the
 * `display` label. Keystrokes are turned into ActionEvents so that typing and clicking share
 * `actionPerformed`, which routes on the first character of the command, lowercased. Memory is
 * static, so every instance shares the same stored number and its "M" indicator. Ret or Enter
 * applies '=' and closes with `cancelled` false, while Escape or closing the window closes with
 * `cancelled` true; callers then read `getResult` and `isCancelled`.
 */
using System;
using java.awt;
using java.awt.@event;
using java.lang;
using com.elderen.uifactory;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;

namespace com.elderen.ui {

    [JavaInterfaces("2;java/awt/event/ActionListener;java/awt/event/KeyListener;")]
    public partial class Calculator: Dialog, ActionListener, KeyListener {
        /// <summary>
        /// Last operator, passed to setButtonColors to pick the highlighted key; ACPressed sets it
        /// to 'N', which highlights none.
        /// </summary>
        public char lastOp;

        public char sumOp;
        /// <summary>
        /// Shared zero, used to reset the running values and memory and to test memory for the "M"
        /// indicator.
        /// </summary>
        private static readonly java.math.BigDecimal ZERO = java.math.BigDecimal.valueOf(0L);
        /// <summary>
        /// Static, so a value set through setRoundingScale applies to every calculator instance.
        /// </summary>
        private static int ROUNDING_SCALE;
        /// <summary>
        /// Running result returned by getResult; ACPressed resets it to zero.
        /// </summary>
        public java.math.BigDecimal lastValueSum;

        public java.math.BigDecimal lastValueMul;
        /// <summary>
        /// True right after an operator: the next digit or point starts a new entry instead of
        /// appending, and backspace is ignored.
        /// </summary>
        public bool afterOp;

        /// <summary>
        /// True right after memory recall, so the next digit replaces the recalled value instead of
        /// extending it.
        /// </summary>
        public bool afterMemOp;

        /// <summary>
        /// Outcome read through isCancelled: Escape and window closing set it true, Ret and Enter
        /// set it false.
        /// </summary>
        public bool cancelled;
        /// <summary>
        /// Shared by all instances, so M+, M- and MC in one dialog affect the memory that the next
        /// dialog shows.
        /// </summary>
        public static java.math.BigDecimal memory = java.math.BigDecimal.valueOf(0L);
        /// <summary>
        /// True once `value` holds a decimal point; a second point is then ignored.
        /// </summary>
        public bool hasComma;

        /// <summary>
        /// Set when the point key is pressed but not yet added to `value`; buttonPressed adds the
        /// "." only when the next digit arrives, so "12" then "." then "5" gives "12.5".
        /// </summary>
        public bool afterComma;

        public bool noSumLevel;
        /// <summary>
        /// When true, displayValue shows a "." in the memory status label.
        /// </summary>
        public bool mulSecondLevel;

        /// <summary>
        /// Current entry as text, starting at "0"; it is parsed to BigDecimal for memory
        /// operations.
        /// </summary>
        public string value;

        public Panel panel1;

        public BorderLayout borderLayout1;

        public Panel panel2;

        public GridBagLayout gridBagLayout1;

        public Panel panel3;

        public BorderLayout borderLayout2;

        public Label display;

        public Button button7;

        public Button button8;

        public Button button9;

        public Button button3;

        public Button button2;

        public Button button1;

        public Button button6;

        public Button button4;

        public Button button5;

        public Button button0;

        public Button buttonPunto;

        public Button buttonEquals;

        public Button buttonRet;

        public Button buttonPlus;

        public Button buttonMinus;

        public Button buttonMul;

        public Button buttonDiv;

        public Button buttonMem;

        public Button buttonMR;

        public Button buttonAC;

        public Button buttonMem1;

        public Button buttonMem2;

        public Label memStat;

        public Label VSpace;

        private Color BUTTON_COLOR;
        private static readonly Color SELECTED_COLOR;
        /// <summary>
        /// Key codes compared in keyPressed; backspace is matched there by the literal 8.
        /// </summary>
        private const int BACKSPACE = 8;

        private const int DELETE = 127;

        private const char ENTER = '\n';

        /// <summary>
        /// Escape closes the dialog as cancelled.
        /// </summary>
        private const int ESCAPE = 27;

        public static Calculator showCalculator( double initValue) {
            // Uses an all-zero rectangle as the bounds.
            return showCalculator(initValue, new RectangleReal(0.0, 0.0, 0.0, 0.0));

        }

        public static Calculator showCalculator( double initValue,  RectangleReal peerBounds) {
            // On the event dispatch thread without JFC the dialog is built on a separate thread
            // named "Calculator". One-element arrays are the slots that the CalculatorCreator
            // fills, because the runnable can only hand results back through shared objects. The
            // loop polls every 100 ms and pumps paint messages so the UI keeps repainting while it
            // waits; an interrupted sleep is ignored and the polling goes on.
            if (UIFactory.isEventDispatchThread(null) && !UIFactory.isJFC()) {
                Calculator[] vars = new Calculator[1];
                bool[] initialized = new bool[1];
                initialized[0] = false;
                java.lang.Thread runner = new java.lang.Thread(new CalculatorCreator(vars, initValue, peerBounds, initialized), "Calculator");
                runner.start();
                while(!initialized[0]) {
                    try {
                        UIFactory.processPaintMessages();
                        java.lang.Thread.sleep(100L);
                    } catch (InterruptedException e) {
                    }
                }
                return vars[0];
            } else {
                return new Calculator(initValue);
            }
        }

        /// <summary>
        /// Uses an all-zero rectangle as the bounds.
        /// </summary>
        public Calculator( double initValue)
            :this(initValue, new RectangleReal(0.0, 0.0, 0.0, 0.0)) {
        }

        /// <summary>
        /// Sets labels, action commands and the grid layout. Buttons without an explicit command
        /// report their label, so digits send "7" and so on. Letter commands are lowercased by
        /// actionPerformed: "E" and "R" become M+ and M-, "W" recall, "Q" clear, "C" all clear, "F"
        /// return. In the grid, row 0 is the VSpace strip across 5 columns, row 1 holds memStat, AC
        /// and Ret (2 columns wide from column 2), row 2 the memory keys, and rows 3 to 6 the
        /// digits with the operators in column 3.
        /// </summary>
        private void jbInit() {

            this.panel1.setLayout(this.borderLayout1);
            this.panel2.setLayout(this.gridBagLayout1);
            this.panel3.setLayout(this.borderLayout2);
            this.display.setAlignment(Label.RIGHT);
            this.display.setBackground(new Color(53, 190, 255));
            this.display.setFont(new Font("Monospaced", 1, 12));
            this.display.setText("0.");
            this.button7.setLabel("7");
            this.button8.setActionCommand("8");
            this.button8.setLabel("8");
            this.button9.setLabel("9");
            this.button3.setLabel("3");
            this.button2.setLabel("2");
            this.button1.setLabel("1");
            this.button1.setActionCommand("1");
            this.button6.setLabel("6");
            this.button4.setLabel("4");
            this.button5.setLabel("5");
            this.button5.setActionCommand("5");
            this.button0.setLabel("0");
            this.buttonPunto.setLabel(".");
            this.buttonEquals.setLabel("=");
            this.buttonEquals.setActionCommand("=");
            this.buttonRet.setActionCommand("F");
            this.buttonRet.setLabel("Ret");
            this.buttonPlus.setLabel("+");
            this.buttonMinus.setLabel("-");
            this.buttonMul.setActionCommand("*");
            this.buttonMul.setLabel("x");
            this.buttonDiv.setLabel("/");
            this.buttonMem.setActionCommand("E");
            this.buttonMem.setLabel("M+");
            this.buttonMR.setActionCommand("W");
            this.buttonMR.setLabel("RM");
            this.buttonAC.setActionCommand("C");
            this.buttonAC.setLabel("AC");
            this.setTitle("Calculator");
            this.setResizable(false);
            this.addWindowListener(new ClosingAdapter(this));
            this.buttonMem1.setLabel("M-");
            this.buttonMem1.setActionCommand("R");
            this.buttonMem2.setActionCommand("Q");
            this.buttonMem2.setLabel("MC");
            this.memStat.setAlignment(Label.CENTER);
            this.memStat.setBackground(Color.lightGray);
            this.memStat.setFont(new Font("Dialog", 1, 14));
            this.VSpace.setBackground(new Color(0, 72, 144));
            this.VSpace.setFont(new Font("Dialog", 0, 11));
            this.VSpace.setText("                    ");
            this.add(this.panel1, "Center");
            this.panel1.add(this.panel2, "Center");
            this.panel1.add(this.panel3, "North");
            this.panel3.add(this.display, "Center");
            this.panel2.add(this.button7, this.getGridBagConstraints(0x00000000, 0x00000003, 0x00000001, 0x00000001, 0.0, 0.0, 0x0000000A, 0x00000001, new Insets(0x00000000, 0x00000000, 0x00000000, 0x00000000), 0x00000000, 0x00000000));
            this.panel2.add(this.button8, this.getGridBagConstraints(0x00000001, 0x00000003, 0x00000001, 0x00000001, 0.0, 0.0, 0x0000000A, 0x00000001, new Insets(0x00000000, 0x00000000, 0x00000000, 0x00000000), 0x00000000, 0x00000000));
            this.panel2.add(this.button9, this.getGridBagConstraints(0x00000002, 0x00000003, 0x00000001, 0x00000001, 0.0, 0.0, 0x0000000A, 0x00000001, new Insets(0x00000000, 0x00000000, 0x00000000, 0x00000000), 0x00000000, 0x00000000));
            this.panel2.add(this.button6, this.getGridBagConstraints(0x00000002, 0x00000004, 0x00000001, 0x00000001, 0.0, 0.0, 0x0000000A, 0x00000001, new Insets(0x00000000, 0x00000000, 0x00000000, 0x00000000), 0x00000000, 0x00000000));
            this.panel2.add(this.button1, this.getGridBagConstraints(0x00000000, 0x00000005, 0x00000001, 0x00000001, 0.0, 0.0, 0x0000000A, 0x00000002, new Insets(0x00000000, 0x00000000, 0x00000000, 0x00000000), 0x00000000, 0x00000000));
            this.panel2.add(this.button2, this.getGridBagConstraints(0x00000001, 0x00000005, 0x00000001, 0x00000001, 0.0, 0.0, 0x0000000A, 0x00000002, new Insets(0x00000000, 0x00000000, 0x00000000, 0x00000000), 0x00000000, 0x00000000));
            this.panel2.add(this.button3, this.getGridBagConstraints(0x00000002, 0x00000005, 0x00000001, 0x00000001, 0.0, 0.0, 0x0000000A, 0x00000002, new Insets(0x00000000, 0x00000000, 0x00000000, 0x00000000), 0x00000000, 0x00000000));
            this.panel2.add(this.button0, this.getGridBagConstraints(0x00000000, 0x00000006, 0x00000001, 0x00000001, 0.0, 0.0, 0x0000000A, 0x00000002, new Insets(0x00000000, 0x00000000, 0x00000000, 0x00000000), 0x00000000, 0x00000000));
            this.panel2.add(this.buttonPunto, this.getGridBagConstraints(0x00000001, 0x00000006, 0x00000001, 0x00000001, 0.0, 0.0, 0x0000000A, 0x00000001, new Insets(0x00000000, 0x00000000, 0x00000000, 0x00000000), 0x00000000, 0x00000000));
            this.panel2.add(this.buttonEquals, this.getGridBagConstraints(0x00000002, 0x00000006, 0x00000001, 0x00000001, 0.0, 0.0, 0x0000000A, 0x00000001, new Insets(0x00000000, 0x00000000, 0x00000000, 0x00000000), 0x00000000, 0x00000000));
            this.panel2.add(this.button5, this.getGridBagConstraints(0x00000001, 0x00000004, 0x00000001, 0x00000001, 0.0, 0.0, 0x0000000A, 0x00000001, new Insets(0x00000000, 0x00000000, 0x00000000, 0x00000000), 0x00000000, 0x00000000));
            this.panel2.add(this.button4, this.getGridBagConstraints(0x00000000, 0x00000004, 0x00000001, 0x00000001, 0.0, 0.0, 0x0000000A, 0x00000001, new Insets(0x00000000, 0x00000000, 0x00000000, 0x00000000), 0x00000000, 0x00000000));
            this.panel2.add(this.buttonRet, this.getGridBagConstraints(0x00000002, 0x00000001, 0x00000002, 0x00000001, 0.0, 0.0, 0x0000000A, 0x00000001, new Insets(0x00000000, 0x00000000, 0x00000000, 0x00000000), 0x00000000, 0x00000000));
            this.panel2.add(this.buttonPlus, this.getGridBagConstraints(0x00000003, 0x00000006, 0x00000001, 0x00000001, 0.0, 0.0, 0x0000000F, 0x00000002, new Insets(0x00000000, 0x00000000, 0x00000000, 0x00000000), 0x00000000, 0x00000000));
            this.panel2.add(this.buttonMinus, this.getGridBagConstraints(0x00000003, 0x00000005, 0x00000001, 0x00000001, 0.0, 0.0, 0x0000000F, 0x00000002, new Insets(0x00000000, 0x00000000, 0x00000000, 0x00000000), 0x00000000, 0x00000000));
            this.panel2.add(this.buttonMul, this.getGridBagConstraints(0x00000003, 0x00000004, 0x00000001, 0x00000001, 0.0, 0.0, 0x0000000F, 0x00000002, new Insets(0x00000000, 0x00000000, 0x00000000, 0x00000000), 0x00000000, 0x00000000));
            this.panel2.add(this.buttonDiv, this.getGridBagConstraints(0x00000003, 0x00000003, 0x00000001, 0x00000001, 0.0, 0.0, 0x0000000A, 0x00000002, new Insets(0x00000000, 0x00000000, 0x00000000, 0x00000000), 0x00000000, 0x00000000));
            this.panel2.add(this.buttonMem1, this.getGridBagConstraints(0x00000003, 0x00000002, 0x00000001, 0x00000001, 0.0, 0.0, 0x0000000A, 0x00000001, new Insets(0x00000000, 0x00000000, 0x00000000, 0x00000000), 0x00000000, 0x00000000));
            this.panel2.add(this.buttonMem, this.getGridBagConstraints(0x00000002, 0x00000002, 0x00000001, 0x00000001, 0.0, 0.0, 0x0000000A, 0x00000001, new Insets(0x00000000, 0x00000000, 0x00000000, 0x00000000), 0x00000000, 0x00000000));
            this.panel2.add(this.buttonMR, this.getGridBagConstraints(0x00000001, 0x00000002, 0x00000001, 0x00000001, 0.0, 0.0, 0x0000000A, 0x00000000, new Insets(0x00000000, 0x00000000, 0x00000000, 0x00000000), 0x00000000, 0x00000000));
            this.panel2.add(this.buttonMem2, this.getGridBagConstraints(0x00000000, 0x00000002, 0x00000001, 0x00000001, 0.0, 0.0, 0x0000000A, 0x00000001, new Insets(0x00000000, 0x00000000, 0x00000000, 0x00000000), 0x00000000, 0x00000000));
            this.panel2.add(this.memStat, this.getGridBagConstraints(0x00000000, 0x00000001, 0x00000001, 0x00000001, 0.0, 0.0, 0x0000000A, 0x00000001, new Insets(0x00000000, 0x00000000, 0x00000000, 0x00000000), 0x00000000, 0x00000000));
            this.panel2.add(this.buttonAC, this.getGridBagConstraints(0x00000001, 0x00000001, 0x00000001, 0x00000001, 0.0, 0.0, 0x0000000A, 0x00000001, new Insets(0x00000000, 0x00000000, 0x00000000, 0x00000000), 0x00000000, 0x00000000));
            // The negative top and bottom insets let the spacer strip overlap its neighbours by 8
            // pixels on each side.
            this.panel2.add(this.VSpace, this.getGridBagConstraints(0x00000000, 0x00000000, 0x00000005, 0x00000001, 0.0, 0.0, 0x0000000A, 0x00000002, new Insets(-8, 0x00000000, -8, 0x00000000), 0x00000000, 0x00000000));
        }

        /// <summary>
        /// Walks the component tree recursively. Every component gets this key listener, so keys
        /// work wherever the focus is; Panels are entered through their children; Buttons also get
        /// this action listener.
        /// </summary>
        public virtual void addListeners(Component[] list) {
            for (int i = 0; i < list.Length; i++) {
                list[i].addKeyListener(this);
                if (list[i] is Panel) addListeners(((Panel)list[i]).getComponents());
                if (list[i] is Button) ((Button)list[i]).addActionListener(this);
            }
        }

        /// <summary>
        /// After an operator or recall the digit replaces the entry. Otherwise entries longer than
        /// 14 characters are frozen. A pending point is added before the digit, so "0" with a
        /// pending point and then "5" gives "0.5". A lone "0" is replaced by a nonzero digit, and
        /// further zeros are dropped.
        /// </summary>
        public virtual void buttonPressed( ActionEvent e) {
            if (afterOp || afterMemOp) {
                afterOp = false;
                afterMemOp = false;
                value = e.getActionCommand();
            } else {
                if (StringImpl.length(value) > 14) return;
                if (afterComma) {
                    afterComma = false;
                    hasComma = true;
                    value = value + ".";
                }
                if (StringImpl.equals(value, "0")) {
                    if (e.getActionCommand() == "0") return;
                    value = e.getActionCommand();
                } else value = value + e.getActionCommand();
            }
            displayValue();
        }

        /// <summary>
        /// Resets the entry, the pending flags, both running values and the highlight, but leaves
        /// the shared memory unchanged.
        /// </summary>
        public virtual void ACPressed() {
            afterOp = false;
            afterMemOp = false;
            hasComma = false;
            afterComma = false;
            noSumLevel = true;
            lastValueSum = ZERO;
            lastValueMul = ZERO;
            value = "0";
            lastOp = 'N';
            setButtonColors(lastOp);
            displayValue();
        }

        /// <summary>
        /// After an operator it starts a new "0" entry first. The point itself stays pending in
        /// afterComma; the display already shows "0." because displayValue adds a point to any
        /// value without one.
        /// </summary>
        public virtual void puntoPressed( ActionEvent e) {
            if (hasComma) return;
            if (afterOp || afterMemOp) {
                afterOp = false;
                afterMemOp = false;
                value = "0";
                displayValue();
            }
            afterComma = true;
        }

        /// <summary>
        /// Clears every operator highlight before setting one, so at most one key is coloured;
        /// characters other than the four operators leave all four plain.
        /// </summary>
        private void setButtonColors(char op) {
            this.buttonPlus.setForeground(BUTTON_COLOR);
            this.buttonMinus.setForeground(BUTTON_COLOR);
            this.buttonMul.setForeground(BUTTON_COLOR);
            this.buttonDiv.setForeground(BUTTON_COLOR);
            switch (op) {

            case '+':
                this.buttonPlus.setForeground(SELECTED_COLOR);
                break;
            case '-':
                this.buttonMinus.setForeground(SELECTED_COLOR);
                break;
            case '*':
                this.buttonMul.setForeground(SELECTED_COLOR);
                break;
            case '/':
                this.buttonDiv.setForeground(SELECTED_COLOR);
                break;
            }
        }

        /// <summary>
        /// 'q' clears memory; 'w' recalls it into the entry with trailing fraction zeros trimmed
        /// and marks the entry as replaceable; 'e' adds the parsed entry to memory and 'r'
        /// subtracts it. The final displayValue refreshes the "M" indicator after every case.
        /// </summary>
        public virtual void memoryOperation( char op) {
            switch (op) {

            case 'q':
                memory = ZERO;
                break;
            case 'w':
                value = this.trimZeros(memory.ToString());
                displayValue();
                afterMemOp = true;
                afterOp = false;
                break;
            case 'e':
            case 'r':
                if (op == 'e') memory = memory.add(new java.math.BigDecimal(value)); else memory = memory.subtract(new java.math.BigDecimal(value));
                break;
            }
            displayValue();
        }

        /// <summary>
        /// Trims trailing fraction zeros, then strips a trailing ".0".
        /// </summary>
        public virtual string getValue( java.math.BigDecimal _decimal) {
            string s = this.trimZeros(_decimal.ToString());
            if (StringImpl.endsWith(s, ".0")) s = StringImpl.substring(s, 0, StringImpl.length(s) - 2);
            return s;
        }

        /// <summary>
        /// Character 46 is '.': a value without one is shown with a trailing point, so "12" appears
        /// as "12.". The status shows "M" while memory is nonzero.
        /// </summary>
        public virtual void displayValue() {
            this.display.setText(value + (StringImpl.indexOf(value, 46) == -1 ? "." : ""));
            this.memStat.setText((memory.compareTo(ZERO) != 0 ? "M" : "") + (!mulSecondLevel ? "" : "."));
        }

        /// <summary>
        /// Removes trailing zeros only after the decimal point. The loop stops at the first
        /// character that is not '0', and the point itself is such a character, so "12.500" gives
        /// "12.5" and "5.000" gives "5.". A string without a point, such as "100", is returned
        /// unchanged.
        /// </summary>
        public virtual string trimZeros( string s) {
            int idx = StringImpl.indexOf(s, 46);
            int removed = 0;
            if (idx == -1) return s;
            for (int i = StringImpl.length(s) - 1; i >= idx; i += -1) {
                if (StringImpl.charAt(s, i) != '0') {
                    break;
                }
                removed++;
            }
            return StringImpl.substring(s, 0, StringImpl.length(s) - removed);
        }

        /// <summary>
        /// A window close counts as a cancel.
        /// </summary>
        public virtual void this_windowClosing( WindowEvent e) {
            cancelled = true;
            doClose();
        }

        /// <summary>
        /// Only the first character of the command counts, lowercased, so the uppercase button
        /// commands and typed letters reach the same cases: 'a' or 'c' clears, q/w/e/r are memory,
        /// 'f' is Ret. Characters with no case, such as '\n' from keyTyped, are ignored here.
        /// </summary>
        public virtual void actionPerformed( ActionEvent e) {
            char key = java.lang.Character.toLowerCase(StringImpl.charAt(e.getActionCommand(), 0));
            switch (key) {

            case '0':
            case '1':
            case '2':
            case '3':
            case '4':
            case '5':
            case '6':
            case '7':
            case '8':
            case '9':
                buttonPressed(e);
                break;
            case '.':
                puntoPressed(e);
                break;
            case '+':
            case '-':
            case '/':
            case '*':
            case '=':
                operatorPressed(key);
                break;
            case 'a':
            case 'c':
                ACPressed();
                break;
            case 'q':
            case 'w':
            case 'e':
            case 'r':
                memoryOperation(key);
                break;
            // Ret applies any pending operation with '=' before closing, so the result is final
            // when the caller reads it.
            case 'f':
                operatorPressed('=');
                cancelled = false;
                doClose();
                break;
            }
        }

        public virtual void keyReleased( KeyEvent evt) {
        }

        /// <summary>
        /// Delete clears all. Backspace does nothing right after an operator. When the entry ends
        /// in a point it removes two characters, so "12.5" then two presses gives "12." and then
        /// "1". A one-character entry becomes "0".
        /// </summary>
        public virtual void keyPressed( KeyEvent evt) {
            if (evt.getKeyCode() == ESCAPE) {
                cancelled = true;
                doClose();
            }
            if (evt.getKeyCode() == DELETE) ACPressed();
            // Length is checked first so that stripping never leaves an empty entry except in the
            // two-character case, which is then set back to "0".
            if (evt.getKeyCode() == 8 && !afterOp) {
                if (StringImpl.length(value) > 1) if (this.hasComma && StringImpl.charAt(value, StringImpl.length(value) - 1) == '.') {
                    value = StringImpl.substring(value, 0, StringImpl.length(value) - 2);
                    if (StringImpl.length(value) == 0) value = "0";
                    hasComma = false;
                } else value = StringImpl.substring(value, 0, StringImpl.length(value) - 1); else value = "0";
                displayValue();
            }
        }

        /// <summary>
        /// Re-requests focus on the dialog, maps space to '=', and sends the typed character
        /// through actionPerformed as if it were a button command.
        /// </summary>
        public virtual void keyTyped( KeyEvent evt) {
            this.requestFocus();
            char key = evt.getKeyChar();
            if (key == ' ') key = '=';
            actionPerformed(new ActionEvent(evt.getSource(), 0, "" + key));
            // Enter has no case in actionPerformed, so it is handled here: '=' is applied and the
            // dialog closes as accepted.
            if (evt.getKeyChar() == '\n') {
                operatorPressed('=');
                cancelled = false;
                doClose();
            }
        }

        /// <summary>
        /// Disposes the dialog and then its parent; the cast requires the parent to be a Frame.
        /// </summary>
        private void doClose() {
            this.dispose();
            ((Frame)this.getParent()).dispose();
        }

        /// <summary>
        /// Stores the scale in the static field shared by all instances.
        /// </summary>
        public static void setRoundingScale(int scale) {
            ROUNDING_SCALE = scale;
        }

        public static java.math.BigDecimal getMemory() {
            return memory;
        }

        /// <summary>
        /// Gives the running sum, which is zero after all clear.
        /// </summary>
        public virtual java.math.BigDecimal getResult() {
            return lastValueSum;
        }

        public virtual bool isCancelled() {
            return cancelled;
        }

        /// <summary>
        /// Copies each argument into a new constraints object. In the calls above, fill 1 is BOTH,
        /// 2 HORIZONTAL and 0 NONE, and anchor 10 is CENTER.
        /// </summary>
        private GridBagConstraints getGridBagConstraints( int gridx,  int gridy,  int gridwidth,  int gridheight,  double weightx,  double weighty,  int anchor,  int fill,  Insets insets,  int ipadx,  int ipady) {
            GridBagConstraints gbc = new GridBagConstraints();
            gbc.gridx = gridx;
            gbc.gridy = gridy;
            gbc.gridwidth = gridwidth;
            gbc.gridheight = gridheight;
            gbc.weightx = weightx;
            gbc.weighty = weighty;
            gbc.anchor = anchor;
            gbc.fill = fill;
            gbc.insets = insets;
            gbc.ipadx = ipadx;
            gbc.ipady = ipady;
            return gbc;
        }

        [JavaInterfaces("1;java/lang/Runnable;")]
        public class CalculatorCreator : Runnable {
            public readonly Calculator[] result;

            public readonly bool[] initialized;

            public readonly double initValue;

            public readonly RectangleReal peerBounds;

            /// <summary>
            /// Builds the dialog on the runner thread, then sets the flag. The result is stored
            /// before the flag so that the polling loop in showCalculator finds it filled once it
            /// sees true.
            /// </summary>
            public virtual void run() {
                result[0] = new Calculator(initValue, peerBounds);
                initialized[0] = true;
            }

            /// <summary>
            /// Keeps references to the caller's arrays, so writes in run are visible to
            /// showCalculator through the same arrays.
            /// </summary>
            public CalculatorCreator(Calculator[] result, double initValue, RectangleReal peerBounds, bool[] initialized) {
                this.result = result;
                this.initValue = initValue;
                this.peerBounds = peerBounds;
                this.initialized = initialized;
            }
        }

        public class ClosingAdapter : WindowAdapter {
            private Calculator calculator;

            /// <summary>
            /// Sends the window close to the owning calculator, which marks it cancelled and
            /// disposes it.
            /// </summary>
            public override void windowClosing(WindowEvent e) {
                calculator.this_windowClosing(e);
            }

            public ClosingAdapter(Calculator calculator) {
                this.calculator = calculator;
            }
        }
    }
}
