// Part of Calculator: the dialog's construction and the
// operator keys (x and / bind before + and -).
namespace com.elderen.ui
{
	using java.awt;
	using com.ms.vjsharp.lang;

	public partial class Calculator
	{
		static Calculator()
		{
			SELECTED_COLOR = Color.red;
			ROUNDING_SCALE = 10;
		}

		/// <summary>
		/// Builds the calculator on initValue under the field at peerBounds and shows it modal; it
		/// returns once the dialog is closed.
		/// </summary>
		public Calculator(double initValue, RectangleReal peerBounds) : base(new Frame(), "Calculator", true)
		{
			BUTTON_COLOR = Color.black;
			panel1 = new Panel();
			borderLayout1 = new BorderLayout();
			panel2 = new Panel();
			gridBagLayout1 = new GridBagLayout();
			panel3 = new Panel();
			borderLayout2 = new BorderLayout();
			display = new Label();
			button7 = new Button();
			button8 = new Button();
			button9 = new Button();
			button3 = new Button();
			button2 = new Button();
			button1 = new Button();
			button6 = new Button();
			button4 = new Button();
			button5 = new Button();
			button0 = new Button();
			buttonPunto = new Button();
			buttonEquals = new Button();
			buttonRet = new Button();
			buttonPlus = new Button();
			buttonMinus = new Button();
			buttonMul = new Button();
			buttonDiv = new Button();
			buttonMem = new Button();
			buttonMR = new Button();
			buttonAC = new Button();
			buttonMem1 = new Button();
			buttonMem2 = new Button();
			memStat = new Label();
			VSpace = new Label();
			jbInit();
			addListeners(getComponents());
			addKeyListener(this);
			ACPressed();
			value = getValue(new java.math.BigDecimal(initValue));
			afterOp = true;
			displayValue();
			pack();
			if (peerBounds.width > 0)
				setLocation((int)peerBounds.x, (int)(peerBounds.y + peerBounds.height));
			show();
		}

		private java.math.BigDecimal apply(java.math.BigDecimal left, char op, java.math.BigDecimal right)
		{
			switch (op)
			{
				case '+':
					return left.add(right);
				case '-':
					return left.subtract(right);
				case '*':
					return left.multiply(right);
				case '/':
					return left.divide(right, ROUNDING_SCALE, java.math.BigDecimal.ROUND_HALF_UP);
			}
			return right;
		}

		/// <summary>
		/// x and / are kept on the second level (lastValueMul) while a + or - waits in sumOp; +, -
		/// and = close the product and fold it into lastValueSum, which is shown. A second operator
		/// right after another only replaces it. Division by zero clears the calculator.
		/// </summary>
		public virtual void operatorPressed(char op)
		{
			if (afterOp && op != '=' && lastOp != 'N' && lastOp != '=')
			{
				lastOp = op;
				setButtonColors(lastOp);
				return;
			}
			java.math.BigDecimal current = new java.math.BigDecimal(value);
			try
			{
				if (op == '*' || op == '/')
				{
					if (lastOp == '*' || lastOp == '/')
						lastValueMul = apply(lastValueMul, lastOp, current);
					else
					{
						mulSecondLevel = lastOp == '+' || lastOp == '-';
						if (mulSecondLevel)
							sumOp = lastOp;
						lastValueMul = current;
					}
					value = getValue(lastValueMul);
				}
				else
				{
					java.math.BigDecimal term = (lastOp == '*' || lastOp == '/') ? apply(lastValueMul, lastOp, current) : current;
					char pending = mulSecondLevel ? sumOp : lastOp;
					lastValueSum = (pending == '+' || pending == '-') ? apply(lastValueSum, pending, term) : term;
					mulSecondLevel = false;
					value = getValue(lastValueSum);
				}
			}
			catch (System.Exception)
			{
				ACPressed();
				return;
			}
			noSumLevel = !(op == '+' || op == '-') && !mulSecondLevel;
			hasComma = false;
			afterComma = false;
			afterOp = true;
			lastOp = op;
			setButtonColors(lastOp);
			displayValue();
		}
	}
}
