// Stand-in for DOTween: gameuimanager names DG.Tweening and calls nothing in it.
namespace DG.Tweening { }
