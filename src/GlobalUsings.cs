// The parts that import both Types and CustomControls call Types.CustomExtensions by its bare
// name; in one assembly the two CustomExtensions classes would make that name ambiguous.
global using CustomExtensions = Types.CustomExtensions;
