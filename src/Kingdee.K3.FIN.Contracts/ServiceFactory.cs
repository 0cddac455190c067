/*
 * Resolves FIN service interfaces to implementations through one shared, lazily built
 * ServicesContainer. GetService makes sure registration has run, then asks the container for a T
 * using T's assembly-qualified name and the caller's server URL. It throws if nothing of type T
 * comes back. RegisterService fills the container once under a lock, pairing each interface type
 * with its implementation's type name written as text. CloseService releases an instance by
 * disposing it when it implements IDisposable.
 */
using System;
using Kingdee.BOS;

namespace Kingdee.K3.FIN.Contracts
{
  //
  // Summary:
  //     服务工厂
  public class ServiceFactory
  {
    //
    // Summary:
    //     服务映射列表
    public static ServicesContainer _mapServer;

    // Summary:
    //     服务实例工厂
    //
    // Parameters:
    //   ctx:
    //
    // Type parameters:
    //   T:
    public static T GetService<T>(Context ctx)
    {
      // This unlocked read of the volatile flag is the fast path, so calls skip the lock once
      // registration has finished. While the flag is still true, RegisterService takes the lock
      // and checks again, so concurrent first calls fill the container only once.
      if (noRegistered)
      {
        RegisterService();
      }

      // T is identified by its assembly-qualified name, not by the Type object used as the key in
      // RegisterService, and ctx.ServerUrl is passed along with it. A null ctx throws a
      // NullReferenceException here, before any lookup is made.
      T val = _mapServer.GetService<T>(typeof(T).AssemblyQualifiedName, ctx.ServerUrl);
      // The is test is false for a null result as well as for an object of another type. Both
      // cases fall through to the exception instead of returning default(T).
      if (val is T)
      {
        return val;
      }

      // Reached when the container yields no usable instance, for example when T was never added
      // in RegisterService.
      throw new KDException("???", "instance == null");
    }


    // 注册服务项
    private static volatile bool noRegistered = true;

    //
    // Summary:
    //     释放服务
    //
    // Parameters:
    //   service:
    //     服务实例
    public static void CloseService(object service)
    {
      (service as IDisposable)?.Dispose();
    }
    /// <summary>
    /// Serializes RegisterService, so only one thread at a time can build and publish the
    /// container.
    /// </summary>
    private static readonly object registerLock = new object();
    public static void RegisterService()
    {
      lock (registerLock)
      {
        // This second check runs inside the lock. A thread that waited while another finished
        // registration sees the flag already false and leaves the existing container untouched, so
        // any later explicit call to RegisterService does nothing.
        if (noRegistered)
        {
          // A fresh container is created on each attempt that gets this far. If any Add below
          // throws, the flag stays true and the next GetService retries from an empty container.
          _mapServer = new ServicesContainer();
          // Each entry pairs an interface with its implementing class, written as
          // "namespace-qualified type name,assembly name". The compiler does not check that text,
          // so a misspelt class or assembly name still builds.
          _mapServer.Add(typeof(IPatService), "Kingdee.K3.FIN.App.Core.Robot.PatService,Kingdee.K3.FIN.App.Core");
          _mapServer.Add(typeof(ICommonService), "Kingdee.K3.FIN.App.Core.CommonService,Kingdee.K3.FIN.App.Core");
          _mapServer.Add(typeof(IVerificationService), "Kingdee.K3.FIN.App.Core.VerificationService,Kingdee.K3.FIN.App.Core");
          _mapServer.Add(typeof(INetControlService), "Kingdee.K3.FIN.App.Core.NetControlService,Kingdee.K3.FIN.App.Core");
          _mapServer.Add(typeof(IPermissionService), "Kingdee.K3.FIN.App.Core.PermissionService,Kingdee.K3.FIN.App.Core");
          _mapServer.Add(typeof(IBillOperateService), "Kingdee.K3.FIN.App.Core.BillOperateService,Kingdee.K3.FIN.App.Core");
          _mapServer.Add(typeof(IOutInStockIndexService), "Kingdee.K3.FIN.App.Core.OutAcctgConfig.OutInStockIndexService,Kingdee.K3.FIN.App.Core");
          _mapServer.Add(typeof(IMatchService), "Kingdee.K3.FIN.App.Core.Match.MatchService,Kingdee.K3.FIN.App.Core");
          // This entry points to an assembly other than Kingdee.K3.FIN.App.Core, as the CB, WB,
          // CN, GL, CA and HS.ACA entries also do. Resolving those interfaces therefore depends on
          // those assemblies as well.
          _mapServer.Add(typeof(IHSServiceForAP), "Kingdee.K3.FIN.HS.App.Core.HSServiceForAP,Kingdee.K3.FIN.HS.App.Core");  // 为AP注册
          _mapServer.Add(typeof(ICalculateService), "Kingdee.K3.FIN.App.Core.Calculator.CalculateService,Kingdee.K3.FIN.App.Core");
          _mapServer.Add(typeof(IAcctgStencilService), "Kingdee.K3.FIN.App.Core.OutAcctg.AcctgStencilService,Kingdee.K3.FIN.App.Core");  // 出库成本下单计算引擎
          _mapServer.Add(typeof(IHS_UserParamterService), "Kingdee.K3.FIN.App.Core.OutAcctg.HS_UserParamterService,Kingdee.K3.FIN.App.Core");
          _mapServer.Add(typeof(ICBServiceForHS), "Kingdee.K3.FIN.CB.App.Core.CBServiceForHS,Kingdee.K3.FIN.CB.App.Core");
          _mapServer.Add(typeof(IBusinessVoucherService), "Kingdee.K3.FIN.App.Core.VoucherService.BusinessVoucherService,Kingdee.K3.FIN.App.Core");
          _mapServer.Add(typeof(IGLVoucherService), "Kingdee.K3.FIN.App.Core.VoucherService.GLVoucherService,Kingdee.K3.FIN.App.Core");
          _mapServer.Add(typeof(CostConfig.IConfigServer), "Kingdee.K3.FIN.App.Core.CostConfig.ConfigServer,Kingdee.K3.FIN.App.Core");
          _mapServer.Add(typeof(CostConfig.ICallCalServer), "Kingdee.K3.FIN.App.Core.CostConfig.CalServer.CallCalServer,Kingdee.K3.FIN.App.Core");
          _mapServer.Add(typeof(IBuildVoucherService), "Kingdee.K3.FIN.App.Core.BuildVoucher.BuildVoucherService,Kingdee.K3.FIN.App.Core");
          _mapServer.Add(typeof(IWoekHoursForSFCService), "Kingdee.K3.FIN.App.Core.FINServiceForFSC.WorkHoursForSFC,Kingdee.K3.FIN.App.Core");
          _mapServer.Add(typeof(IRecordBillVchInfoService), "Kingdee.K3.FIN.App.Core.VoucherService.RecordBillVchInfoService,Kingdee.K3.FIN.App.Core");
          _mapServer.Add(typeof(IWBOpenService), "Kingdee.K3.FIN.WB.App.Core.WBOpenService,Kingdee.K3.FIN.WB.App.Core");
          _mapServer.Add(typeof(ICNOpenService), "Kingdee.K3.FIN.CN.App.Core.CNOpenService,Kingdee.K3.FIN.CN.App.Core");
          _mapServer.Add(typeof(IGlVoucherForCNService), "Kingdee.K3.FIN.GL.App.Core.Report.GLReportService,Kingdee.K3.FIN.GL.App.Core");
          _mapServer.Add(typeof(IStatementService), "Kingdee.K3.FIN.App.Core.ARAP.StatementData,Kingdee.K3.FIN.App.Core");
          _mapServer.Add(typeof(IIVCommonService), "Kingdee.K3.FIN.App.Core.IVCommonService,Kingdee.K3.FIN.App.Core");   // 供发票策略用
          _mapServer.Add(typeof(IEInvoiceService), "Kingdee.K3.FIN.App.Core.FINServiceForER.EInvoiceService,Kingdee.K3.FIN.App.Core"); // 供报销单使用
          _mapServer.Add(typeof(ICheckAccountBisService), "Kingdee.K3.FIN.App.Core.CheckAccount.CheckAccountBisService,Kingdee.K3.FIN.App.Core");
          _mapServer.Add(typeof(ICallService), "Kingdee.K3.FIN.App.Core.CallService,Kingdee.K3.FIN.App.Core");
          _mapServer.Add(typeof(Robot.IFinRobotService), "Kingdee.K3.FIN.App.Core.Robot.FinRobotService,Kingdee.K3.FIN.App.Core");
          _mapServer.Add(typeof(IDepositLogService), "Kingdee.K3.FIN.App.Core.DepositLogService,Kingdee.K3.FIN.App.Core");
          _mapServer.Add(typeof(IPurchaseCostDetailService), "Kingdee.K3.FIN.App.Core.FINServiceForHS.PurchaseCostDetailService,Kingdee.K3.FIN.App.Core");
          _mapServer.Add(typeof(IAccountFilterService), "Kingdee.K3.FIN.App.Core.AccountFilterService,Kingdee.K3.FIN.App.Core");
          _mapServer.Add(typeof(IAdjustPeriodService), "Kingdee.K3.FIN.App.Core.AdjustPeriod.AdjustPeriodService,Kingdee.K3.FIN.App.Core");
          _mapServer.Add(typeof(ICAOpenService), "Kingdee.K3.FIN.CA.App.Core.CAOpenService,Kingdee.K3.FIN.CA.App.Core");
          _mapServer.Add(typeof(IVouProduceSearchService), "Kingdee.K3.FIN.App.Core.VoucherService.VouProduceSearchService,Kingdee.K3.FIN.App.Core");
          _mapServer.Add(typeof(IIntelligentForecastService), "Kingdee.K3.FIN.App.Core.IntelligentForecast.IntelligentForecastService,Kingdee.K3.FIN.App.Core");
          _mapServer.Add(typeof(ISplitTableService), "Kingdee.K3.FIN.App.Core.SplitTable.SplitTableService,Kingdee.K3.FIN.App.Core"); // 公共拆表服务，拆分表，更新业务数据
          _mapServer.Add(typeof(IPartionTableService), "Kingdee.K3.FIN.App.Core.PartionTableService,Kingdee.K3.FIN.App.Core"); // 财务平台提供 分区字段对应分区表
          _mapServer.Add(typeof(ICBSplitTableService), "Kingdee.K3.FIN.App.Core.SplitTable.CBSplitTableService,Kingdee.K3.FIN.App.Core"); // 拆表插件 成本库调成本插件
          _mapServer.Add(typeof(ICASplitTableService), "Kingdee.K3.FIN.App.Core.SplitTable.CASplitTableService,Kingdee.K3.FIN.App.Core"); // 拆表插件 资产粗调插件
          _mapServer.Add(typeof(ISpliteHistoryTableLogService), "Kingdee.K3.FIN.App.Core.SpliteHistoryTableLogService,Kingdee.K3.FIN.App.Core"); // 存货拆表插件
          _mapServer.Add(typeof(ICASpliteHistoryTableLogService), "Kingdee.K3.FIN.App.Core.CASpliteHistoryTableLogService,Kingdee.K3.FIN.App.Core"); // 资产拆表插件
          _mapServer.Add(typeof(ISplitHistoryTableService), "Kingdee.K3.FIN.App.Core.SplitHistoryTableService,Kingdee.K3.FIN.App.Core"); // 存货单表插件
          _mapServer.Add(typeof(ICASplitHistoryTableService), "Kingdee.K3.FIN.App.Core.SplitCATableService,Kingdee.K3.FIN.App.Core"); // 资产单表插件
          _mapServer.Add(typeof(IBuildVoucherAutoService), "Kingdee.K3.FIN.App.Core.BuildVoucherAuto.BuildVoucherAutoService,Kingdee.K3.FIN.App.Core"); // 自动生成凭证
          _mapServer.Add(typeof(IOutInStockSeqService), "Kingdee.K3.FIN.HS.App.Core.OutInStockSeqService,Kingdee.K3.FIN.HS.App.Core");
          _mapServer.Add(typeof(IWorkbenchVerifyService), "Kingdee.K3.FIN.App.Core.Workbench.WorkbenchVerifyService,Kingdee.K3.FIN.App.Core");
          _mapServer.Add(typeof(ISupplierService), "Kingdee.K3.FIN.App.Core.SupplierService,Kingdee.K3.FIN.App.Core");
          _mapServer.Add(typeof(IBillJournalService), "Kingdee.K3.FIN.App.Core.BillJournal.BillJournalService,Kingdee.K3.FIN.App.Core"); // 电子承兑备查簿Service
          _mapServer.Add(typeof(IBankAccountStateService), "Kingdee.K3.FIN.App.Core.BankAccountState.BankAccountStateService,Kingdee.K3.FIN.App.Core"); // 银行对账状态表Service
          _mapServer.Add(typeof(IAuxPropCacheService), "Kingdee.K3.FIN.App.Core.AuxPropCache.AuxPropCacheService,Kingdee.K3.FIN.App.Core");
          _mapServer.Add(typeof(IEbankQueryComService), "Kingdee.K3.FIN.WB.App.Core.EbankQueryComService,Kingdee.K3.FIN.WB.App.Core");
          _mapServer.Add(typeof(ICostLibraryService), "Kingdee.K3.FIN.HS.ACA.App.Core.CostLibraryService,Kingdee.K3.FIN.HS.ACA.App.Core");
          _mapServer.Add(typeof(IBuildVoucherCBService), "Kingdee.K3.FIN.App.Core.BuildVoucher.PlugIn.BuildVoucherCBService,Kingdee.K3.FIN.App.Core"); // 插件调用的生单服务
          _mapServer.Add(typeof(IArApAllocateExcService), "Kingdee.K3.FIN.App.Core.AllocateExchange.ArApAllocateExcService,Kingdee.K3.FIN.App.Core");
          _mapServer.Add(typeof(IMatchConfigAutoSerice), "Kingdee.K3.FIN.App.Core.MatchConfigAuto.MatchConfigAutoSerice,Kingdee.K3.FIN.App.Core");
          _mapServer.Add(typeof(ICloseAcctOperInfoService), "Kingdee.K3.FIN.App.Core.ClosingAccount.CloseAcctOperInfoService,Kingdee.K3.FIN.App.Core");

          // The flag is cleared only after every Add has run. Because the field is volatile, a
          // thread whose unlocked check sees false also sees the fully populated container
          // assigned above.
          noRegistered = false;
        }
      }
    }
  }
}
