public sealed partial class utils_pkg {
/// <summary>
/// Runs the element adjust step over every cell of a two-dimensional grid of unbounded strings
/// whose logical bounds are v__first..v__last by v__first_2..v__last_2. Rows go in ascending order
/// and, within a row, columns go in ascending order. A failing cell does not stop the walk. Any
/// failure is reported once, after the last cell has been handled.
/// </summary>
public static void ustringssDA(ada.strings.unbounded.unbounded_string[][] v, int v__first, int v__last, int v__first_2, int v__last_2, bool f) {
bool failed = false;
// Logical indexes run over the caller's bounds. Each one is turned into a zero-based slot by
// subtracting the matching first bound.
int row = v__first;
while (row <= v__last) {
int column = v__first_2;
while (column <= v__last_2) {
try {
// With v__first = 5 and v__first_2 = 1, the logical cell (6, 3) is read from v[1][2].
ada.strings.unbounded.unbounded_string.adjust(v[row - v__first][column - v__first_2]);
} catch (System.SystemException error) {
// The exception is handed to update_exception and only flagged here. The remaining cells are still
// adjusted, and the failure surfaces at the end.
system.soft_links_pkg.update_exception.Invoke(error);
failed = true;
}
// The loop leaves before the increment when the last column is reached. A range ending at
// int.MaxValue therefore never needs the counter to step past it.
if (column >= v__last_2) {
break;
}
column++;
}
// The row loop uses the same exit-before-increment rule as the column loop.
if (row >= v__last) {
break;
}
row++;
}
// One report covers any number of failed cells. It names the spec file and line passed to
// __gnat_rcheck_23.
if (failed) {
ada.exceptions_pkg.__gnat_rcheck_23("utils.ads", 83);
}
}

/// <summary>
/// Runs the element finalize step over every cell of the same kind of grid, in exactly the reverse
/// order of ustringssDA. It starts at the last row and last column and ends at the first row and
/// first column. Failures are collected and reported once in the same way.
/// </summary>
public static void ustringssDF(ada.strings.unbounded.unbounded_string[][] v, int v__first, int v__last, int v__first_2, int v__last_2, bool f) {
bool failed = false;
// Descending order means cells are finalized in the reverse of the order ustringssDA adjusts them.
int row = v__last;
while (v__first <= row) {
int column = v__last_2;
while (v__first_2 <= column) {
try {
ada.strings.unbounded.unbounded_string.finalize(v[row - v__first][column - v__first_2]);
} catch (System.SystemException error) {
system.soft_links_pkg.update_exception.Invoke(error);
failed = true;
}
// The loop exits before the decrement when the first column is reached. A range starting at
// int.MinValue therefore terminates without the counter going below it.
if (v__first_2 >= column) {
break;
}
column--;
}
if (v__first >= row) {
break;
}
row--;
}
// As in ustringssDA, every cell is finalized before a single failure report is raised.
if (failed) {
ada.exceptions_pkg.__gnat_rcheck_23("utils.ads", 83);
}
}

/// <summary>
/// Allocates a square grid of unbounded strings that uses first..last for both dimensions. Every
/// cell gets its own fresh string object. The grid is then passed through ustringssIP and
/// ustringssDI with its recorded bounds.
/// </summary>
public static utils.ustringss allocGP10899_allocR(int first, int last) {
// The length is last - first + 1, and empty ranges clamp to zero. For first = 5 and last = 3 this
// gives -1, which becomes 0. The checked context throws OverflowException when the difference does
// not fit in an int.
int size = checked(last - first + 1);
if (size < 0) {
size = 0;
}
if (size * (0L / 8L) > 3758096384L) {
ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 27);
}
utils.ustringss result = new utils.ustringss();
// The row count is recomputed from the same range, so rows and columns are always equal here.
int rows = checked(last - first + 1);
if (rows < 0) {
rows = 0;
}
int columns = 0;
// Columns are only derived when there is at least one row. An empty first dimension therefore
// always yields a 0-by-0 shape.
if (rows != 0) {
columns = checked(last - first + 1);
if (columns < 0) {
columns = 0;
}
}
ada.strings.unbounded.unbounded_string[][] data;
// Only a grid with both dimensions nonzero is built with real sizes. Otherwise make_array is asked
// for 0 by 0. The element type name is assigned immediately before each make_array call.
if (rows != 0 && columns != 0) {
mdrun.adalib.array_constructor.type_name = "ada.strings.unbounded.unbounded_string";
data = (ada.strings.unbounded.unbounded_string[][])mdrun.adalib.array_constructor.make_array(rows, columns);
} else {
mdrun.adalib.array_constructor.type_name = "ada.strings.unbounded.unbounded_string";
data = (ada.strings.unbounded.unbounded_string[][])mdrun.adalib.array_constructor.make_array(0, 0);
}
// The data is stored zero-based, while first/last and first_2/last_2 keep the logical bounds.
// Every other method here subtracts these bounds to reach a slot.
result.all = data;
result.first = first;
result.last = last;
result.first_2 = first;
result.last_2 = last;
ada.strings.unbounded.unbounded_string[][] cells = result.all;
// This guard skips filling when the grid has no rows or its first row has no columns. For a grid
// built above, that happens exactly when the range was empty.
if (cells != null && cells.Length != 0 && cells[0].Length != 0) {
int row = 0;
while (row != cells.Length) {
ada.strings.unbounded.unbounded_string[] line = cells[row];
if (line != null && line.Length != 0) {
int column = 0;
while (column != line.Length) {
// A new object with its own Acc tag goes into each slot, so no two cells share an instance.
ada.strings.unbounded.unbounded_string cell = new ada.strings.unbounded.unbounded_string();
cell._tag = new mdrun.adalib.Acc();
line[column] = cell;
column++;
}
}
row++;
}
}
// These run only after every slot holds an object, and they receive the same logical bounds stored
// on the result.
ustringssIP(result.all, result.first, result.last, result.first_2, result.last_2);
ustringssDI(result.all, result.first, result.last, result.first_2, result.last_2);
return result;
}

/// <summary>
/// Allocates a boolean grid with independent row bounds first1..last1 and column bounds
/// first2..last2. No elements are touched after allocation.
/// </summary>
public static utils.booleanss allocGP11296_allocR(int first1, int last1, int first2, int last2) {
// Only the column count is checked against the limit 3758096384. For booleans the count is
// compared unscaled.
int size = checked(last2 - first2 + 1);
if (size < 0) {
size = 0;
}
if (size > 3758096384L) {
ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 36);
}
utils.booleanss result = new utils.booleanss();
// Rows come from the first range and columns from the second. For rows 1..2 and columns 0..4 this
// gives a 2-by-5 grid.
int rows = checked(last1 - first1 + 1);
if (rows < 0) {
rows = 0;
}
int columns = 0;
if (rows != 0) {
columns = checked(last2 - first2 + 1);
if (columns < 0) {
columns = 0;
}
}
bool[][] data;
// If either count is zero, the grid is requested as 0 by 0, even when the other count is positive.
// The stored bounds still keep both ranges as given.
if (rows != 0 && columns != 0) {
mdrun.adalib.array_constructor.type_name = "System.Boolean";
data = (bool[][])mdrun.adalib.array_constructor.make_array(rows, columns);
} else {
mdrun.adalib.array_constructor.type_name = "System.Boolean";
data = (bool[][])mdrun.adalib.array_constructor.make_array(0, 0);
}
// The four bounds are stored exactly as passed, including reversed ranges that produced an empty
// grid.
result.all = data;
result.first = first1;
result.last = last1;
result.first_2 = first2;
result.last_2 = last2;
return result;
}

/// <summary>
/// Same shape rules as the boolean grid allocator, with byte elements. The column count is again
/// compared unscaled against the limit.
/// </summary>
public static utils.characterss allocGP11385_allocR(int first1, int last1, int first2, int last2) {
int size = checked(last2 - first2 + 1);
if (size < 0) {
size = 0;
}
if (size > 3758096384L) {
ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 36);
}
utils.characterss result = new utils.characterss();
int rows = checked(last1 - first1 + 1);
if (rows < 0) {
rows = 0;
}
int columns = 0;
if (rows != 0) {
columns = checked(last2 - first2 + 1);
if (columns < 0) {
columns = 0;
}
}
byte[][] data;
if (rows != 0 && columns != 0) {
mdrun.adalib.array_constructor.type_name = "System.Byte";
data = (byte[][])mdrun.adalib.array_constructor.make_array(rows, columns);
} else {
mdrun.adalib.array_constructor.type_name = "System.Byte";
data = (byte[][])mdrun.adalib.array_constructor.make_array(0, 0);
}
result.all = data;
result.first = first1;
result.last = last1;
result.first_2 = first2;
result.last_2 = last2;
return result;
}

/// <summary>
/// Same shape rules, with int elements. Before allocating, the column count is multiplied by 4 and
/// compared with the limit.
/// </summary>
public static utils.integerss allocGP11476_allocR(int first1, int last1, int first2, int last2) {
int size = checked(last2 - first2 + 1);
if (size < 0) {
size = 0;
}
if (size * 4L > 3758096384L) {
ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 36);
}
utils.integerss result = new utils.integerss();
int rows = checked(last1 - first1 + 1);
if (rows < 0) {
rows = 0;
}
int columns = 0;
if (rows != 0) {
columns = checked(last2 - first2 + 1);
if (columns < 0) {
columns = 0;
}
}
int[][] data;
if (rows != 0 && columns != 0) {
mdrun.adalib.array_constructor.type_name = "System.Int32";
data = (int[][])mdrun.adalib.array_constructor.make_array(rows, columns);
} else {
mdrun.adalib.array_constructor.type_name = "System.Int32";
data = (int[][])mdrun.adalib.array_constructor.make_array(0, 0);
}
result.all = data;
result.first = first1;
result.last = last1;
result.first_2 = first2;
result.last_2 = last2;
return result;
}

/// <summary>
/// Same shape rules, with long elements. The column count is scaled by 8 for the limit check.
/// </summary>
public static utils.longintss allocGP11565_allocR(int first1, int last1, int first2, int last2) {
int size = checked(last2 - first2 + 1);
if (size < 0) {
size = 0;
}
if (size * 8L > 3758096384L) {
ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 36);
}
utils.longintss result = new utils.longintss();
int rows = checked(last1 - first1 + 1);
if (rows < 0) {
rows = 0;
}
int columns = 0;
if (rows != 0) {
columns = checked(last2 - first2 + 1);
if (columns < 0) {
columns = 0;
}
}
long[][] data;
if (rows != 0 && columns != 0) {
mdrun.adalib.array_constructor.type_name = "System.Int64";
data = (long[][])mdrun.adalib.array_constructor.make_array(rows, columns);
} else {
mdrun.adalib.array_constructor.type_name = "System.Int64";
data = (long[][])mdrun.adalib.array_constructor.make_array(0, 0);
}
result.all = data;
result.first = first1;
result.last = last1;
result.first_2 = first2;
result.last_2 = last2;
return result;
}

/// <summary>
/// Same shape rules, with float elements. The column count is scaled by 4 for the limit check.
/// </summary>
public static arrays_float.real_matrix allocGP11654_allocR(int first1, int last1, int first2, int last2) {
int size = checked(last2 - first2 + 1);
if (size < 0) {
size = 0;
}
if (size * 4L > 3758096384L) {
ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 36);
}
arrays_float.real_matrix result = new arrays_float.real_matrix();
int rows = checked(last1 - first1 + 1);
if (rows < 0) {
rows = 0;
}
int columns = 0;
if (rows != 0) {
columns = checked(last2 - first2 + 1);
if (columns < 0) {
columns = 0;
}
}
float[][] data;
if (rows != 0 && columns != 0) {
mdrun.adalib.array_constructor.type_name = "System.Single";
data = (float[][])mdrun.adalib.array_constructor.make_array(rows, columns);
} else {
mdrun.adalib.array_constructor.type_name = "System.Single";
data = (float[][])mdrun.adalib.array_constructor.make_array(0, 0);
}
result.all = data;
result.first = first1;
result.last = last1;
result.first_2 = first2;
result.last_2 = last2;
return result;
}

/// <summary>
/// Same shape rules, with double elements. The column count is scaled by 8 for the limit check.
/// </summary>
public static arrays_double.real_matrix allocGP11741_allocR(int first1, int last1, int first2, int last2) {
int size = checked(last2 - first2 + 1);
if (size < 0) {
size = 0;
}
if (size * 8L > 3758096384L) {
ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 36);
}
arrays_double.real_matrix result = new arrays_double.real_matrix();
int rows = checked(last1 - first1 + 1);
if (rows < 0) {
rows = 0;
}
int columns = 0;
if (rows != 0) {
columns = checked(last2 - first2 + 1);
if (columns < 0) {
columns = 0;
}
}
double[][] data;
if (rows != 0 && columns != 0) {
mdrun.adalib.array_constructor.type_name = "System.Double";
data = (double[][])mdrun.adalib.array_constructor.make_array(rows, columns);
} else {
mdrun.adalib.array_constructor.type_name = "System.Double";
data = (double[][])mdrun.adalib.array_constructor.make_array(0, 0);
}
result.all = data;
result.first = first1;
result.last = last1;
result.first_2 = first2;
result.last_2 = last2;
return result;
}

/// <summary>
/// Allocates an unbounded-string grid like the square version above, but with separate row and
/// column ranges. Each cell gets its own object, and ustringssIP and ustringssDI run afterward with
/// the stored bounds.
/// </summary>
public static utils.ustringss allocGP11829_allocR(int first1, int last1, int first2, int last2) {
int size = checked(last2 - first2 + 1);
if (size < 0) {
size = 0;
}
if (size * (0L / 8L) > 3758096384L) {
ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 36);
}
utils.ustringss result = new utils.ustringss();
int rows = checked(last1 - first1 + 1);
if (rows < 0) {
rows = 0;
}
int columns = 0;
if (rows != 0) {
columns = checked(last2 - first2 + 1);
if (columns < 0) {
columns = 0;
}
}
ada.strings.unbounded.unbounded_string[][] data;
if (rows != 0 && columns != 0) {
mdrun.adalib.array_constructor.type_name = "ada.strings.unbounded.unbounded_string";
data = (ada.strings.unbounded.unbounded_string[][])mdrun.adalib.array_constructor.make_array(rows, columns);
} else {
mdrun.adalib.array_constructor.type_name = "ada.strings.unbounded.unbounded_string";
data = (ada.strings.unbounded.unbounded_string[][])mdrun.adalib.array_constructor.make_array(0, 0);
}
result.all = data;
result.first = first1;
result.last = last1;
result.first_2 = first2;
result.last_2 = last2;
ada.strings.unbounded.unbounded_string[][] cells = result.all;
// The fill runs only when at least one row and one column exist.
if (cells != null && cells.Length != 0 && cells[0].Length != 0) {
int row = 0;
while (row != cells.Length) {
ada.strings.unbounded.unbounded_string[] line = cells[row];
if (line != null && line.Length != 0) {
int column = 0;
while (column != line.Length) {
ada.strings.unbounded.unbounded_string cell = new ada.strings.unbounded.unbounded_string();
cell._tag = new mdrun.adalib.Acc();
line[column] = cell;
column++;
}
}
row++;
}
}
ustringssIP(result.all, result.first, result.last, result.first_2, result.last_2);
ustringssDI(result.all, result.first, result.last, result.first_2, result.last_2);
return result;
}

/// <summary>
/// Sets every slot of a boolean-row pointer table to null, walking the logical bounds with the
/// exit-before-increment loop.
/// </summary>
public static void psbooleansIP(utils.booleans[] _init, int _init__first, int _init__last) {
int index = _init__first;
while (index <= _init__last) {
_init[index - _init__first] = null;
if (index >= _init__last) {
break;
}
index++;
}
}

/// <summary>
/// Allocates a one-dimensional table of boolean-row references spanning first..last, with every
/// entry left null. An empty or reversed range gives a zero-length table that still records the
/// given bounds.
/// </summary>
public static utils.psbooleans allocGP12101_allocR(int first, int last) {
int size = checked(last - first + 1);
if (size < 0) {
size = 0;
}
// Each entry is counted as 8 units (64 / 8) for the limit check. For first = 1 and last = 10, the
// value compared is 80.
if (size * (64L / 8L) > 3758096384L) {
ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 18);
}
utils.psbooleans result = new utils.psbooleans();
int count = checked(last - first + 1);
if (count < 0) {
count = 0;
}
// The backing array has one slot per logical index. Logical index i lives at i - first.
result.all = new utils.booleans[count];
result.first = first;
result.last = last;
// Every entry starts as null, and the caller allocates each row later.
psbooleansIP(result.all, result.first, result.last);
return result;
}

/// <summary>
/// Nulls every entry of a character-row pointer table over its logical bounds.
/// </summary>
public static void pscharactersIP(mdrun.adalib.standard.ada_string[] _init, int _init__first, int _init__last) {
int index = _init__first;
while (index <= _init__last) {
_init[index - _init__first] = null;
if (index >= _init__last) {
break;
}
index++;
}
}

/// <summary>
/// Allocates a table of character-row references over first..last with all entries null. It uses
/// the same count, limit check and bounds rules as the boolean table.
/// </summary>
public static utils.pscharacters allocGP12182_allocR(int first, int last) {
int size = checked(last - first + 1);
if (size < 0) {
size = 0;
}
if (size * (64L / 8L) > 3758096384L) {
ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 18);
}
utils.pscharacters result = new utils.pscharacters();
int count = checked(last - first + 1);
if (count < 0) {
count = 0;
}
result.all = new mdrun.adalib.standard.ada_string[count];
result.first = first;
result.last = last;
pscharactersIP(result.all, result.first, result.last);
return result;
}

/// <summary>
/// Nulls every entry of an integer-row pointer table over its logical bounds.
/// </summary>
public static void psintegersIP(utils.integers[] _init, int _init__first, int _init__last) {
int index = _init__first;
while (index <= _init__last) {
_init[index - _init__first] = null;
if (index >= _init__last) {
break;
}
index++;
}
}

/// <summary>
/// Allocates a null-filled table of integer-row references over first..last, sized and checked like
/// the other pointer tables.
/// </summary>
public static utils.psintegers allocGP12265_allocR(int first, int last) {
int size = checked(last - first + 1);
if (size < 0) {
size = 0;
}
if (size * (64L / 8L) > 3758096384L) {
ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 18);
}
utils.psintegers result = new utils.psintegers();
int count = checked(last - first + 1);
if (count < 0) {
count = 0;
}
result.all = new utils.integers[count];
result.first = first;
result.last = last;
psintegersIP(result.all, result.first, result.last);
return result;
}

/// <summary>
/// Nulls every entry of a long-row pointer table over its logical bounds.
/// </summary>
public static void pslongintsIP(utils.longints[] _init, int _init__first, int _init__last) {
int index = _init__first;
while (index <= _init__last) {
_init[index - _init__first] = null;
if (index >= _init__last) {
break;
}
index++;
}
}

/// <summary>
/// Allocates a null-filled table of long-row references over first..last.
/// </summary>
public static utils.pslongints allocGP12346_allocR(int first, int last) {
int size = checked(last - first + 1);
if (size < 0) {
size = 0;
}
if (size * (64L / 8L) > 3758096384L) {
ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 18);
}
utils.pslongints result = new utils.pslongints();
int count = checked(last - first + 1);
if (count < 0) {
count = 0;
}
result.all = new utils.longints[count];
result.first = first;
result.last = last;
pslongintsIP(result.all, result.first, result.last);
return result;
}

/// <summary>
/// Nulls every entry of a float-vector pointer table over its logical bounds.
/// </summary>
public static void psfloatsIP(arrays_float.real_vector[] _init, int _init__first, int _init__last) {
int index = _init__first;
while (index <= _init__last) {
_init[index - _init__first] = null;
if (index >= _init__last) {
break;
}
index++;
}
}

/// <summary>
/// Allocates a null-filled table of float-vector references over first..last.
/// </summary>
public static utils.psfloats allocGP12427_allocR(int first, int last) {
int size = checked(last - first + 1);
if (size < 0) {
size = 0;
}
if (size * (64L / 8L) > 3758096384L) {
ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 18);
}
utils.psfloats result = new utils.psfloats();
int count = checked(last - first + 1);
if (count < 0) {
count = 0;
}
result.all = new arrays_float.real_vector[count];
result.first = first;
result.last = last;
psfloatsIP(result.all, result.first, result.last);
return result;
}

/// <summary>
/// Nulls every entry of a double-vector pointer table over its logical bounds.
/// </summary>
public static void psdoublesIP(arrays_double.real_vector[] _init, int _init__first, int _init__last) {
int index = _init__first;
while (index <= _init__last) {
_init[index - _init__first] = null;
if (index >= _init__last) {
break;
}
index++;
}
}

/// <summary>
/// Allocates a null-filled table of double-vector references over first..last.
/// </summary>
public static utils.psdoubles allocGP12506_allocR(int first, int last) {
int size = checked(last - first + 1);
if (size < 0) {
size = 0;
}
if (size * (64L / 8L) > 3758096384L) {
ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 18);
}
utils.psdoubles result = new utils.psdoubles();
int count = checked(last - first + 1);
if (count < 0) {
count = 0;
}
result.all = new arrays_double.real_vector[count];
result.first = first;
result.last = last;
psdoublesIP(result.all, result.first, result.last);
return result;
}

/// <summary>
/// Nulls every entry of an unbounded-string-row pointer table over its logical bounds.
/// </summary>
public static void psustringsIP(utils.ustrings[] _init, int _init__first, int _init__last) {
int index = _init__first;
while (index <= _init__last) {
_init[index - _init__first] = null;
if (index >= _init__last) {
break;
}
index++;
}
}

/// <summary>
/// Allocates a null-filled table of unbounded-string-row references over first..last.
/// </summary>
public static utils.psustrings allocGP12586_allocR(int first, int last) {
int size = checked(last - first + 1);
if (size < 0) {
size = 0;
}
if (size * (64L / 8L) > 3758096384L) {
ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 18);
}
utils.psustrings result = new utils.psustrings();
int count = checked(last - first + 1);
if (count < 0) {
count = 0;
}
result.all = new utils.ustrings[count];
result.first = first;
result.last = last;
psustringsIP(result.all, result.first, result.last);
return result;
}

/// <summary>
/// Builds a square ragged boolean matrix. First it creates a null-filled table of row references
/// over first..last. It then replaces each entry with a new boolean row that also spans
/// first..last. For first = 1 and last = 3, the result is 3 rows, each of length 3 with bounds
/// 1..3.
/// </summary>
public static utils.psbooleans alloc_squaredGP12828_alloc_squaredR(int first, int last) {
utils.psbooleans result = null;
int size = checked(last - first + 1);
if (size < 0) {
size = 0;
}
if (size * (64L / 8L) > 3758096384L) {
ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 46);
}
utils.psbooleans rows = new utils.psbooleans();
int count = checked(last - first + 1);
if (count < 0) {
count = 0;
}
rows.all = new utils.booleans[count];
rows.first = first;
rows.last = last;
// The table is nulled first, and the loop below then overwrites every entry.
psbooleansIP(rows.all, rows.first, rows.last);
result = rows;
if (result == null) {
ada.exceptions_pkg.__gnat_rcheck_00("utils_generics.adb", 47);
}
int low = result.first;
int high = result.last;
// The loop walks the table's own stored bounds. These equal first..last, so one row is made per
// logical index.
int index = low;
while (index <= high) {
if (!(result.first <= index && index <= result.last)) {
ada.exceptions_pkg.__gnat_rcheck_05("utils_generics.adb", 48);
}
// The row length comes from the same range as the table, which is what makes the matrix square. It
// is checked unscaled against the limit.
int row_size = checked(last - first + 1);
if (row_size < 0) {
row_size = 0;
}
if (row_size > 3758096384L) {
ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 48);
}
utils.booleans[] cells = result.all;
// The logical index is converted to the zero-based slot of the outer array.
int position = index - result.first;
utils.booleans row = new utils.booleans();
int length = checked(last - first + 1);
if (length < 0) {
length = 0;
}
// Each row is a new array with logical bounds first..last. No row is shared between slots.
row.all = new bool[length];
row.first = first;
row.last = last;
cells[position] = row;
// The loop exits before incrementing at the final index, so last = int.MaxValue still ends the
// loop.
if (index >= high) {
break;
}
index++;
}
return result;
}

/// <summary>
/// Builds a square ragged matrix of byte rows in the same way. Each row spans first..last and is
/// stored at its zero-based slot.
/// </summary>
public static utils.pscharacters alloc_squaredGP12955_alloc_squaredR(int first, int last) {
utils.pscharacters result = null;
int size = checked(last - first + 1);
if (size < 0) {
size = 0;
}
if (size * (64L / 8L) > 3758096384L) {
ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 46);
}
utils.pscharacters rows = new utils.pscharacters();
int count = checked(last - first + 1);
if (count < 0) {
count = 0;
}
rows.all = new mdrun.adalib.standard.ada_string[count];
rows.first = first;
rows.last = last;
pscharactersIP(rows.all, rows.first, rows.last);
result = rows;
if (result == null) {
ada.exceptions_pkg.__gnat_rcheck_00("utils_generics.adb", 47);
}
int low = result.first;
int high = result.last;
int index = low;
while (index <= high) {
if (!(result.first <= index && index <= result.last)) {
ada.exceptions_pkg.__gnat_rcheck_05("utils_generics.adb", 48);
}
int row_size = checked(last - first + 1);
if (row_size < 0) {
row_size = 0;
}
if (row_size > 3758096384L) {
ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 48);
}
mdrun.adalib.standard.ada_string[] cells = result.all;
int position = index - result.first;
mdrun.adalib.standard.ada_string row = new mdrun.adalib.standard.ada_string();
int length = checked(last - first + 1);
if (length < 0) {
length = 0;
}
row.all = new byte[length];
row.first = first;
row.last = last;
cells[position] = row;
if (index >= high) {
break;
}
index++;
}
return result;
}

/// <summary>
/// Builds a square ragged integer matrix. The same row-per-index loop is used, and each row length
/// is scaled by 4 for the limit check.
/// </summary>
public static utils.psintegers alloc_squaredGP13084_alloc_squaredR(int first, int last) {
utils.psintegers result = null;
int size = checked(last - first + 1);
if (size < 0) {
size = 0;
}
if (size * (64L / 8L) > 3758096384L) {
ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 46);
}
utils.psintegers rows = new utils.psintegers();
int count = checked(last - first + 1);
if (count < 0) {
count = 0;
}
rows.all = new utils.integers[count];
rows.first = first;
rows.last = last;
psintegersIP(rows.all, rows.first, rows.last);
result = rows;
if (result == null) {
ada.exceptions_pkg.__gnat_rcheck_00("utils_generics.adb", 47);
}
int low = result.first;
int high = result.last;
int index = low;
while (index <= high) {
if (!(result.first <= index && index <= result.last)) {
ada.exceptions_pkg.__gnat_rcheck_05("utils_generics.adb", 48);
}
int row_size = checked(last - first + 1);
if (row_size < 0) {
row_size = 0;
}
if (row_size * 4L > 3758096384L) {
ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 48);
}
utils.integers[] cells = result.all;
int position = index - result.first;
utils.integers row = new utils.integers();
int length = checked(last - first + 1);
if (length < 0) {
length = 0;
}
row.all = new int[length];
row.first = first;
row.last = last;
cells[position] = row;
if (index >= high) {
break;
}
index++;
}
return result;
}

/// <summary>
/// Builds a square ragged long matrix, with each row length scaled by 8 for the limit check.
/// </summary>
public static utils.pslongints alloc_squaredGP13211_alloc_squaredR(int first, int last) {
utils.pslongints result = null;
int size = checked(last - first + 1);
if (size < 0) {
size = 0;
}
if (size * (64L / 8L) > 3758096384L) {
ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 46);
}
utils.pslongints rows = new utils.pslongints();
int count = checked(last - first + 1);
if (count < 0) {
count = 0;
}
rows.all = new utils.longints[count];
rows.first = first;
rows.last = last;
pslongintsIP(rows.all, rows.first, rows.last);
result = rows;
if (result == null) {
ada.exceptions_pkg.__gnat_rcheck_00("utils_generics.adb", 47);
}
int low = result.first;
int high = result.last;
int index = low;
while (index <= high) {
if (!(result.first <= index && index <= result.last)) {
ada.exceptions_pkg.__gnat_rcheck_05("utils_generics.adb", 48);
}
int row_size = checked(last - first + 1);
if (row_size < 0) {
row_size = 0;
}
if (row_size * 8L > 3758096384L) {
ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 48);
}
utils.longints[] cells = result.all;
int position = index - result.first;
utils.longints row = new utils.longints();
int length = checked(last - first + 1);
if (length < 0) {
length = 0;
}
row.all = new long[length];
row.first = first;
row.last = last;
cells[position] = row;
if (index >= high) {
break;
}
index++;
}
return result;
}

/// <summary>
/// Builds a square ragged float matrix, with each row length scaled by 4 for the limit check. Every
/// row is a new real_vector spanning first..last.
/// </summary>
public static utils.psfloats alloc_squaredGP13338_alloc_squaredR(int first, int last) {
utils.psfloats result = null;
int size = checked(last - first + 1);
if (size < 0) {
size = 0;
}
if (size * (64L / 8L) > 3758096384L) {
ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 46);
}
utils.psfloats rows = new utils.psfloats();
int count = checked(last - first + 1);
if (count < 0) {
count = 0;
}
rows.all = new arrays_float.real_vector[count];
rows.first = first;
rows.last = last;
psfloatsIP(rows.all, rows.first, rows.last);
result = rows;
if (result == null) {
ada.exceptions_pkg.__gnat_rcheck_00("utils_generics.adb", 47);
}
int low = result.first;
int high = result.last;
int index = low;
while (index <= high) {
if (!(result.first <= index && index <= result.last)) {
ada.exceptions_pkg.__gnat_rcheck_05("utils_generics.adb", 48);
}
int row_size = checked(last - first + 1);
if (row_size < 0) {
row_size = 0;
}
if (row_size * 4L > 3758096384L) {
ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 48);
}
arrays_float.real_vector[] cells = result.all;
int position = index - result.first;
arrays_float.real_vector row = new arrays_float.real_vector();
int length = checked(last - first + 1);
if (length < 0) {
length = 0;
}
row.all = new float[length];
row.first = first;
row.last = last;
cells[position] = row;
if (index >= high) {
break;
}
index++;
}
return result;
}
}
