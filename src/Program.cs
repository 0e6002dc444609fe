// Starts the program by calling _SmallBasicProgram._Main as a top-level statement.
_SmallBasicProgram._Main();
