// The series list page imports this module and calls none of its functions.
