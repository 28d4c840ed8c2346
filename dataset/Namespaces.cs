// Namespaces that the parts import with `using` but take no type from (the typed datasets and
// table adapters once generated into them are not used by any screen of the first commit).
// Declaring them lets those using directives resolve.

// 006_os/src/OS_01_00.2.cs
namespace dataset.os { }
namespace dataset.pedido { }
namespace dataset.dtPadraoTableAdapters { }

// 007_padrao/src/Pa_24_00.cs
namespace dataset.producao { }

// 001_compras/src/Oc_02_00.8.cs
namespace dataset.tableAdapters.dts1TableAdapters { }

// 005_nota/src/Ge_76_00.5.cs
namespace dataset.Ge_72_00TableAdapters { }

// 005_nota/src/Calculos_Nota.10.cs (aliases dts_nfManutencao and estoquetableadapters)
namespace dataset.Ge_79_00.dts_nfManutencao { }
namespace dataset.Ge_79_00.dts_nfManutencaoTableAdapters { }

// 003_financeiro/src/Ge_23_23.2.cs
namespace Mestre.dtsTableAdapters { }
