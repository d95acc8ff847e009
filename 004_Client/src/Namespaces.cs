// Client.Forms holds the dialogs under Forms/, which later issues bring into the build; PokSettings.cs names it already.
namespace Client.Forms { }
