// ui is the name the code uses for ControlId, both as a type and for its values.
global using ui = Veldatra.ControlId;
