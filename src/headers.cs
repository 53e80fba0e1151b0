using Recompiled;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled {

}
