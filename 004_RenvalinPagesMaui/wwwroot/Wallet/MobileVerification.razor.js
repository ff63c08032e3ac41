// The phone verification form imports this module but calls none of its functions.
