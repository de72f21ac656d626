// Stands in for Unity's Cinemachine.
namespace Cinemachine { }
