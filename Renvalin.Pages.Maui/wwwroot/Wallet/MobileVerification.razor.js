// The phone number verification page imports this module but calls none of its functions.
