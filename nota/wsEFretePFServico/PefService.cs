namespace nota.wsEFretePFServico
{
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name = "PefServiceSoap", Namespace = "http://schemas.ipc.adm.br/efrete/pef")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Pessoa))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Request))]
    public class PefService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        
        private System.Threading.SendOrPostCallback AdicionarOperacaoTransporteOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelarOperacaoTransporteOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetificarOperacaoTransporteOperationCompleted;
        
        private System.Threading.SendOrPostCallback EncerrarOperacaoTransporteOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdicionarViagemOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdicionarPagamentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelarPagamentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlterarDataLiberacaoPagamentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterOperacaoTransporteParaImpressaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultarDownloadDocumentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownloadDocumentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterOperacaoTransportePdfOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterOperacoesTransporteAgrupadasPdfOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterOperacaoTransporteOperationCompleted;
        
        private System.Threading.SendOrPostCallback AbonarQuebraDeFreteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterTransacoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterVinculoParaTransporteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultaSituacaoTransportadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterCodigoIdentificacaoOperacaoTransportePorIdOperacaoClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegistrarQuantidadeDaMercadoriaNoDesembarqueOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegistrarPagamentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegistrarPagamentoQuitacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlterarEntregaDocumentacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdicionarValeFreteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultarTipoCargaOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks />
        public PefService()
        {
            this.Url = global::Mestre.Properties.Settings.Default.nota_wsEFretePFServico_PefService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true))
            {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else
            {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url
        {
            get
            {
                return base.Url;
            }
            set
            {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false)))
                {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials
        {
            get
            {
                return base.UseDefaultCredentials;
            }
            set
            {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks />
        public event AdicionarOperacaoTransporteCompletedEventHandler AdicionarOperacaoTransporteCompleted;
        
        /// <remarks />
        public event CancelarOperacaoTransporteCompletedEventHandler CancelarOperacaoTransporteCompleted;
        
        /// <remarks />
        public event RetificarOperacaoTransporteCompletedEventHandler RetificarOperacaoTransporteCompleted;
        
        /// <remarks />
        public event EncerrarOperacaoTransporteCompletedEventHandler EncerrarOperacaoTransporteCompleted;
        
        /// <remarks />
        public event AdicionarViagemCompletedEventHandler AdicionarViagemCompleted;
        
        /// <remarks />
        public event AdicionarPagamentoCompletedEventHandler AdicionarPagamentoCompleted;
        
        /// <remarks />
        public event CancelarPagamentoCompletedEventHandler CancelarPagamentoCompleted;
        
        /// <remarks />
        public event AlterarDataLiberacaoPagamentoCompletedEventHandler AlterarDataLiberacaoPagamentoCompleted;
        
        /// <remarks />
        public event ObterOperacaoTransporteParaImpressaoCompletedEventHandler ObterOperacaoTransporteParaImpressaoCompleted;
        
        /// <remarks />
        public event ConsultarDownloadDocumentoCompletedEventHandler ConsultarDownloadDocumentoCompleted;
        
        /// <remarks />
        public event DownloadDocumentoCompletedEventHandler DownloadDocumentoCompleted;
        
        /// <remarks />
        public event ObterOperacaoTransportePdfCompletedEventHandler ObterOperacaoTransportePdfCompleted;
        
        /// <remarks />
        public event ObterOperacoesTransporteAgrupadasPdfCompletedEventHandler ObterOperacoesTransporteAgrupadasPdfCompleted;
        
        /// <remarks />
        public event ObterOperacaoTransporteCompletedEventHandler ObterOperacaoTransporteCompleted;
        
        /// <remarks />
        public event AbonarQuebraDeFreteCompletedEventHandler AbonarQuebraDeFreteCompleted;
        
        /// <remarks />
        public event ObterTransacoesCompletedEventHandler ObterTransacoesCompleted;
        
        /// <remarks />
        public event ObterVinculoParaTransporteCompletedEventHandler ObterVinculoParaTransporteCompleted;
        
        /// <remarks />
        public event ConsultaSituacaoTransportadorCompletedEventHandler ConsultaSituacaoTransportadorCompleted;
        
        /// <remarks />
        public event ObterCodigoIdentificacaoOperacaoTransportePorIdOperacaoClienteCompletedEventHandler ObterCodigoIdentificacaoOperacaoTransportePorIdOperacaoClienteCompleted;
        
        /// <remarks />
        public event RegistrarQuantidadeDaMercadoriaNoDesembarqueCompletedEventHandler RegistrarQuantidadeDaMercadoriaNoDesembarqueCompleted;
        
        /// <remarks />
        public event RegistrarPagamentoCompletedEventHandler RegistrarPagamentoCompleted;
        
        /// <remarks />
        public event RegistrarPagamentoQuitacaoCompletedEventHandler RegistrarPagamentoQuitacaoCompleted;
        
        /// <remarks />
        public event AlterarEntregaDocumentacaoCompletedEventHandler AlterarEntregaDocumentacaoCompleted;
        
        /// <remarks />
        public event AdicionarValeFreteCompletedEventHandler AdicionarValeFreteCompleted;
        
        /// <remarks />
        public event ConsultarTipoCargaCompletedEventHandler ConsultarTipoCargaCompleted;
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.ipc.adm.br/efrete/pef/AdicionarOperacaoTransporte", RequestNamespace="http://schemas.ipc.adm.br/efrete/pef", ResponseNamespace="http://schemas.ipc.adm.br/efrete/pef", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects", IsNullable=true)]
        public AdicionarOperacaoTransporteResponse AdicionarOperacaoTransporte([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")] AdicionarOperacaoTransporteRequest AdicionarOperacaoTransporteRequest)
        {
            object[] results = this.Invoke("AdicionarOperacaoTransporte", new object[] {
                        AdicionarOperacaoTransporteRequest});
            return ((AdicionarOperacaoTransporteResponse)(results[0]));
        }
        
        /// <remarks />
        public void AdicionarOperacaoTransporteAsync(AdicionarOperacaoTransporteRequest AdicionarOperacaoTransporteRequest)
        {
            this.AdicionarOperacaoTransporteAsync(AdicionarOperacaoTransporteRequest, null);
        }
        
        /// <remarks />
        public void AdicionarOperacaoTransporteAsync(AdicionarOperacaoTransporteRequest AdicionarOperacaoTransporteRequest, object userState)
        {
            if ((this.AdicionarOperacaoTransporteOperationCompleted == null))
            {
                this.AdicionarOperacaoTransporteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdicionarOperacaoTransporteOperationCompleted);
            }
            this.InvokeAsync("AdicionarOperacaoTransporte", new object[] {
                        AdicionarOperacaoTransporteRequest}, this.AdicionarOperacaoTransporteOperationCompleted, userState);
        }
        
        private void OnAdicionarOperacaoTransporteOperationCompleted(object arg)
        {
            if ((this.AdicionarOperacaoTransporteCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AdicionarOperacaoTransporteCompleted(this, new AdicionarOperacaoTransporteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.ipc.adm.br/efrete/pef/CancelarOperacaoTransporte", RequestNamespace="http://schemas.ipc.adm.br/efrete/pef", ResponseNamespace="http://schemas.ipc.adm.br/efrete/pef", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects", IsNullable=true)]
        public CancelarOperacaoTransporteResponse CancelarOperacaoTransporte([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")] CancelarOperacaoTransporteRequest CancelarOperacaoTransporteRequest)
        {
            object[] results = this.Invoke("CancelarOperacaoTransporte", new object[] {
                        CancelarOperacaoTransporteRequest});
            return ((CancelarOperacaoTransporteResponse)(results[0]));
        }
        
        /// <remarks />
        public void CancelarOperacaoTransporteAsync(CancelarOperacaoTransporteRequest CancelarOperacaoTransporteRequest)
        {
            this.CancelarOperacaoTransporteAsync(CancelarOperacaoTransporteRequest, null);
        }
        
        /// <remarks />
        public void CancelarOperacaoTransporteAsync(CancelarOperacaoTransporteRequest CancelarOperacaoTransporteRequest, object userState)
        {
            if ((this.CancelarOperacaoTransporteOperationCompleted == null))
            {
                this.CancelarOperacaoTransporteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelarOperacaoTransporteOperationCompleted);
            }
            this.InvokeAsync("CancelarOperacaoTransporte", new object[] {
                        CancelarOperacaoTransporteRequest}, this.CancelarOperacaoTransporteOperationCompleted, userState);
        }
        
        private void OnCancelarOperacaoTransporteOperationCompleted(object arg)
        {
            if ((this.CancelarOperacaoTransporteCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelarOperacaoTransporteCompleted(this, new CancelarOperacaoTransporteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.ipc.adm.br/efrete/pef/RetificarOperacaoTransporte", RequestNamespace="http://schemas.ipc.adm.br/efrete/pef", ResponseNamespace="http://schemas.ipc.adm.br/efrete/pef", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects", IsNullable=true)]
        public RetificarOperacaoTransporteResponse RetificarOperacaoTransporte([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")] RetificarOperacaoTransporteRequest RetificarOperacaoTransporteRequest)
        {
            object[] results = this.Invoke("RetificarOperacaoTransporte", new object[] {
                        RetificarOperacaoTransporteRequest});
            return ((RetificarOperacaoTransporteResponse)(results[0]));
        }
        
        /// <remarks />
        public void RetificarOperacaoTransporteAsync(RetificarOperacaoTransporteRequest RetificarOperacaoTransporteRequest)
        {
            this.RetificarOperacaoTransporteAsync(RetificarOperacaoTransporteRequest, null);
        }
        
        /// <remarks />
        public void RetificarOperacaoTransporteAsync(RetificarOperacaoTransporteRequest RetificarOperacaoTransporteRequest, object userState)
        {
            if ((this.RetificarOperacaoTransporteOperationCompleted == null))
            {
                this.RetificarOperacaoTransporteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetificarOperacaoTransporteOperationCompleted);
            }
            this.InvokeAsync("RetificarOperacaoTransporte", new object[] {
                        RetificarOperacaoTransporteRequest}, this.RetificarOperacaoTransporteOperationCompleted, userState);
        }
        
        private void OnRetificarOperacaoTransporteOperationCompleted(object arg)
        {
            if ((this.RetificarOperacaoTransporteCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetificarOperacaoTransporteCompleted(this, new RetificarOperacaoTransporteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.ipc.adm.br/efrete/pef/EncerrarOperacaoTransporte", RequestNamespace="http://schemas.ipc.adm.br/efrete/pef", ResponseNamespace="http://schemas.ipc.adm.br/efrete/pef", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects", IsNullable=true)]
        public EncerrarOperacaoTransporteResponse EncerrarOperacaoTransporte([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")] EncerrarOperacaoTransporteRequest EncerrarOperacaoTransporteRequest)
        {
            object[] results = this.Invoke("EncerrarOperacaoTransporte", new object[] {
                        EncerrarOperacaoTransporteRequest});
            return ((EncerrarOperacaoTransporteResponse)(results[0]));
        }
        
        /// <remarks />
        public void EncerrarOperacaoTransporteAsync(EncerrarOperacaoTransporteRequest EncerrarOperacaoTransporteRequest)
        {
            this.EncerrarOperacaoTransporteAsync(EncerrarOperacaoTransporteRequest, null);
        }
        
        /// <remarks />
        public void EncerrarOperacaoTransporteAsync(EncerrarOperacaoTransporteRequest EncerrarOperacaoTransporteRequest, object userState)
        {
            if ((this.EncerrarOperacaoTransporteOperationCompleted == null))
            {
                this.EncerrarOperacaoTransporteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEncerrarOperacaoTransporteOperationCompleted);
            }
            this.InvokeAsync("EncerrarOperacaoTransporte", new object[] {
                        EncerrarOperacaoTransporteRequest}, this.EncerrarOperacaoTransporteOperationCompleted, userState);
        }
        
        private void OnEncerrarOperacaoTransporteOperationCompleted(object arg)
        {
            if ((this.EncerrarOperacaoTransporteCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EncerrarOperacaoTransporteCompleted(this, new EncerrarOperacaoTransporteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.ipc.adm.br/efrete/pef/AdicionarViagem", RequestNamespace="http://schemas.ipc.adm.br/efrete/pef", ResponseNamespace="http://schemas.ipc.adm.br/efrete/pef", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects", IsNullable=true)]
        public AdicionarViagemResponse AdicionarViagem([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")] AdicionarViagemRequest AdicionarViagemRequest)
        {
            object[] results = this.Invoke("AdicionarViagem", new object[] {
                        AdicionarViagemRequest});
            return ((AdicionarViagemResponse)(results[0]));
        }
        
        /// <remarks />
        public void AdicionarViagemAsync(AdicionarViagemRequest AdicionarViagemRequest)
        {
            this.AdicionarViagemAsync(AdicionarViagemRequest, null);
        }
        
        /// <remarks />
        public void AdicionarViagemAsync(AdicionarViagemRequest AdicionarViagemRequest, object userState)
        {
            if ((this.AdicionarViagemOperationCompleted == null))
            {
                this.AdicionarViagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdicionarViagemOperationCompleted);
            }
            this.InvokeAsync("AdicionarViagem", new object[] {
                        AdicionarViagemRequest}, this.AdicionarViagemOperationCompleted, userState);
        }
        
        private void OnAdicionarViagemOperationCompleted(object arg)
        {
            if ((this.AdicionarViagemCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AdicionarViagemCompleted(this, new AdicionarViagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.ipc.adm.br/efrete/pef/AdicionarPagamento", RequestNamespace="http://schemas.ipc.adm.br/efrete/pef", ResponseNamespace="http://schemas.ipc.adm.br/efrete/pef", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects", IsNullable=true)]
        public AdicionarPagamentoResponse AdicionarPagamento([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")] AdicionarPagamentoRequest AdicionarPagamentoRequest)
        {
            object[] results = this.Invoke("AdicionarPagamento", new object[] {
                        AdicionarPagamentoRequest});
            return ((AdicionarPagamentoResponse)(results[0]));
        }
        
        /// <remarks />
        public void AdicionarPagamentoAsync(AdicionarPagamentoRequest AdicionarPagamentoRequest)
        {
            this.AdicionarPagamentoAsync(AdicionarPagamentoRequest, null);
        }
        
        /// <remarks />
        public void AdicionarPagamentoAsync(AdicionarPagamentoRequest AdicionarPagamentoRequest, object userState)
        {
            if ((this.AdicionarPagamentoOperationCompleted == null))
            {
                this.AdicionarPagamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdicionarPagamentoOperationCompleted);
            }
            this.InvokeAsync("AdicionarPagamento", new object[] {
                        AdicionarPagamentoRequest}, this.AdicionarPagamentoOperationCompleted, userState);
        }
        
        private void OnAdicionarPagamentoOperationCompleted(object arg)
        {
            if ((this.AdicionarPagamentoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AdicionarPagamentoCompleted(this, new AdicionarPagamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.ipc.adm.br/efrete/pef/CancelarPagamento", RequestNamespace="http://schemas.ipc.adm.br/efrete/pef", ResponseNamespace="http://schemas.ipc.adm.br/efrete/pef", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects", IsNullable=true)]
        public CancelarPagamentoResponse CancelarPagamento([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")] CancelarPagamentoRequest CancelarPagamentoRequest)
        {
            object[] results = this.Invoke("CancelarPagamento", new object[] {
                        CancelarPagamentoRequest});
            return ((CancelarPagamentoResponse)(results[0]));
        }
        
        /// <remarks />
        public void CancelarPagamentoAsync(CancelarPagamentoRequest CancelarPagamentoRequest)
        {
            this.CancelarPagamentoAsync(CancelarPagamentoRequest, null);
        }
        
        /// <remarks />
        public void CancelarPagamentoAsync(CancelarPagamentoRequest CancelarPagamentoRequest, object userState)
        {
            if ((this.CancelarPagamentoOperationCompleted == null))
            {
                this.CancelarPagamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelarPagamentoOperationCompleted);
            }
            this.InvokeAsync("CancelarPagamento", new object[] {
                        CancelarPagamentoRequest}, this.CancelarPagamentoOperationCompleted, userState);
        }
        
        private void OnCancelarPagamentoOperationCompleted(object arg)
        {
            if ((this.CancelarPagamentoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelarPagamentoCompleted(this, new CancelarPagamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.ipc.adm.br/efrete/pef/AlterarDataLiberacaoPagamento", RequestNamespace="http://schemas.ipc.adm.br/efrete/pef", ResponseNamespace="http://schemas.ipc.adm.br/efrete/pef", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects", IsNullable=true)]
        public AlterarDataLiberacaoPagamentoResponse AlterarDataLiberacaoPagamento([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")] AlterarDataLiberacaoPagamentoRequest EditarPagamentoRequest)
        {
            object[] results = this.Invoke("AlterarDataLiberacaoPagamento", new object[] {
                        EditarPagamentoRequest});
            return ((AlterarDataLiberacaoPagamentoResponse)(results[0]));
        }
        
        /// <remarks />
        public void AlterarDataLiberacaoPagamentoAsync(AlterarDataLiberacaoPagamentoRequest EditarPagamentoRequest)
        {
            this.AlterarDataLiberacaoPagamentoAsync(EditarPagamentoRequest, null);
        }
        
        /// <remarks />
        public void AlterarDataLiberacaoPagamentoAsync(AlterarDataLiberacaoPagamentoRequest EditarPagamentoRequest, object userState)
        {
            if ((this.AlterarDataLiberacaoPagamentoOperationCompleted == null))
            {
                this.AlterarDataLiberacaoPagamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlterarDataLiberacaoPagamentoOperationCompleted);
            }
            this.InvokeAsync("AlterarDataLiberacaoPagamento", new object[] {
                        EditarPagamentoRequest}, this.AlterarDataLiberacaoPagamentoOperationCompleted, userState);
        }
        
        private void OnAlterarDataLiberacaoPagamentoOperationCompleted(object arg)
        {
            if ((this.AlterarDataLiberacaoPagamentoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AlterarDataLiberacaoPagamentoCompleted(this, new AlterarDataLiberacaoPagamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.ipc.adm.br/efrete/pef/ObterOperacaoTransporteParaImpressao", RequestNamespace="http://schemas.ipc.adm.br/efrete/pef", ResponseNamespace="http://schemas.ipc.adm.br/efrete/pef", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects", IsNullable=true)]
        public ObterOperacaoTransporteParaImpressaoResponse ObterOperacaoTransporteParaImpressao([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")] ObterOperacaoTransporteParaImpressaoRequest ObterOperacaoTransporteParaImpressaoRequest)
        {
            object[] results = this.Invoke("ObterOperacaoTransporteParaImpressao", new object[] {
                        ObterOperacaoTransporteParaImpressaoRequest});
            return ((ObterOperacaoTransporteParaImpressaoResponse)(results[0]));
        }
        
        /// <remarks />
        public void ObterOperacaoTransporteParaImpressaoAsync(ObterOperacaoTransporteParaImpressaoRequest ObterOperacaoTransporteParaImpressaoRequest)
        {
            this.ObterOperacaoTransporteParaImpressaoAsync(ObterOperacaoTransporteParaImpressaoRequest, null);
        }
        
        /// <remarks />
        public void ObterOperacaoTransporteParaImpressaoAsync(ObterOperacaoTransporteParaImpressaoRequest ObterOperacaoTransporteParaImpressaoRequest, object userState)
        {
            if ((this.ObterOperacaoTransporteParaImpressaoOperationCompleted == null))
            {
                this.ObterOperacaoTransporteParaImpressaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterOperacaoTransporteParaImpressaoOperationCompleted);
            }
            this.InvokeAsync("ObterOperacaoTransporteParaImpressao", new object[] {
                        ObterOperacaoTransporteParaImpressaoRequest}, this.ObterOperacaoTransporteParaImpressaoOperationCompleted, userState);
        }
        
        private void OnObterOperacaoTransporteParaImpressaoOperationCompleted(object arg)
        {
            if ((this.ObterOperacaoTransporteParaImpressaoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterOperacaoTransporteParaImpressaoCompleted(this, new ObterOperacaoTransporteParaImpressaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.ipc.adm.br/efrete/pef/ConsultarDownloadDocumento", RequestNamespace="http://schemas.ipc.adm.br/efrete/pef", ResponseNamespace="http://schemas.ipc.adm.br/efrete/pef", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects", IsNullable=true)]
        public ConsultarDownloadDocumentoResponse ConsultarDownloadDocumento([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")] ConsultarDownloadDocumentoRequest ConsultarDownloadDocumentoRequest)
        {
            object[] results = this.Invoke("ConsultarDownloadDocumento", new object[] {
                        ConsultarDownloadDocumentoRequest});
            return ((ConsultarDownloadDocumentoResponse)(results[0]));
        }
        
        /// <remarks />
        public void ConsultarDownloadDocumentoAsync(ConsultarDownloadDocumentoRequest ConsultarDownloadDocumentoRequest)
        {
            this.ConsultarDownloadDocumentoAsync(ConsultarDownloadDocumentoRequest, null);
        }
        
        /// <remarks />
        public void ConsultarDownloadDocumentoAsync(ConsultarDownloadDocumentoRequest ConsultarDownloadDocumentoRequest, object userState)
        {
            if ((this.ConsultarDownloadDocumentoOperationCompleted == null))
            {
                this.ConsultarDownloadDocumentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultarDownloadDocumentoOperationCompleted);
            }
            this.InvokeAsync("ConsultarDownloadDocumento", new object[] {
                        ConsultarDownloadDocumentoRequest}, this.ConsultarDownloadDocumentoOperationCompleted, userState);
        }
        
        private void OnConsultarDownloadDocumentoOperationCompleted(object arg)
        {
            if ((this.ConsultarDownloadDocumentoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultarDownloadDocumentoCompleted(this, new ConsultarDownloadDocumentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.ipc.adm.br/efrete/pef/DownloadDocumento", RequestNamespace="http://schemas.ipc.adm.br/efrete/pef", ResponseNamespace="http://schemas.ipc.adm.br/efrete/pef", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects", IsNullable=true)]
        public DownloadDocumentoResponse DownloadDocumento([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")] DownloadDocumentoRequest DownloadDocumentoRequest)
        {
            object[] results = this.Invoke("DownloadDocumento", new object[] {
                        DownloadDocumentoRequest});
            return ((DownloadDocumentoResponse)(results[0]));
        }
        
        /// <remarks />
        public void DownloadDocumentoAsync(DownloadDocumentoRequest DownloadDocumentoRequest)
        {
            this.DownloadDocumentoAsync(DownloadDocumentoRequest, null);
        }
        
        /// <remarks />
        public void DownloadDocumentoAsync(DownloadDocumentoRequest DownloadDocumentoRequest, object userState)
        {
            if ((this.DownloadDocumentoOperationCompleted == null))
            {
                this.DownloadDocumentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDownloadDocumentoOperationCompleted);
            }
            this.InvokeAsync("DownloadDocumento", new object[] {
                        DownloadDocumentoRequest}, this.DownloadDocumentoOperationCompleted, userState);
        }
        
        private void OnDownloadDocumentoOperationCompleted(object arg)
        {
            if ((this.DownloadDocumentoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DownloadDocumentoCompleted(this, new DownloadDocumentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.ipc.adm.br/efrete/pef/ObterOperacaoTransportePdf", RequestNamespace="http://schemas.ipc.adm.br/efrete/pef", ResponseNamespace="http://schemas.ipc.adm.br/efrete/pef", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects", IsNullable=true)]
        public ObterOperacaoTransportePdfResponse ObterOperacaoTransportePdf([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")] ObterOperacaoTransportePdfRequest ObterOperacaoTransportePdfRequest)
        {
            object[] results = this.Invoke("ObterOperacaoTransportePdf", new object[] {
                        ObterOperacaoTransportePdfRequest});
            return ((ObterOperacaoTransportePdfResponse)(results[0]));
        }
        
        /// <remarks />
        public void ObterOperacaoTransportePdfAsync(ObterOperacaoTransportePdfRequest ObterOperacaoTransportePdfRequest)
        {
            this.ObterOperacaoTransportePdfAsync(ObterOperacaoTransportePdfRequest, null);
        }
        
        /// <remarks />
        public void ObterOperacaoTransportePdfAsync(ObterOperacaoTransportePdfRequest ObterOperacaoTransportePdfRequest, object userState)
        {
            if ((this.ObterOperacaoTransportePdfOperationCompleted == null))
            {
                this.ObterOperacaoTransportePdfOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterOperacaoTransportePdfOperationCompleted);
            }
            this.InvokeAsync("ObterOperacaoTransportePdf", new object[] {
                        ObterOperacaoTransportePdfRequest}, this.ObterOperacaoTransportePdfOperationCompleted, userState);
        }
        
        private void OnObterOperacaoTransportePdfOperationCompleted(object arg)
        {
            if ((this.ObterOperacaoTransportePdfCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterOperacaoTransportePdfCompleted(this, new ObterOperacaoTransportePdfCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.ipc.adm.br/efrete/pef/ObterOperacoesTransporteAgrupadasPdf", RequestNamespace="http://schemas.ipc.adm.br/efrete/pef", ResponseNamespace="http://schemas.ipc.adm.br/efrete/pef", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObterOperacoesTransporteAgrupadasPdfResponse ObterOperacoesTransporteAgrupadasPdf([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")] ObterOperacoesTransporteAgrupadasPdfRequest ObterOperacoesTransporteAgrupadasPdfRequest)
        {
            object[] results = this.Invoke("ObterOperacoesTransporteAgrupadasPdf", new object[] {
                        ObterOperacoesTransporteAgrupadasPdfRequest});
            return ((ObterOperacoesTransporteAgrupadasPdfResponse)(results[0]));
        }
        
        /// <remarks />
        public void ObterOperacoesTransporteAgrupadasPdfAsync(ObterOperacoesTransporteAgrupadasPdfRequest ObterOperacoesTransporteAgrupadasPdfRequest)
        {
            this.ObterOperacoesTransporteAgrupadasPdfAsync(ObterOperacoesTransporteAgrupadasPdfRequest, null);
        }
        
        /// <remarks />
        public void ObterOperacoesTransporteAgrupadasPdfAsync(ObterOperacoesTransporteAgrupadasPdfRequest ObterOperacoesTransporteAgrupadasPdfRequest, object userState)
        {
            if ((this.ObterOperacoesTransporteAgrupadasPdfOperationCompleted == null))
            {
                this.ObterOperacoesTransporteAgrupadasPdfOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterOperacoesTransporteAgrupadasPdfOperationCompleted);
            }
            this.InvokeAsync("ObterOperacoesTransporteAgrupadasPdf", new object[] {
                        ObterOperacoesTransporteAgrupadasPdfRequest}, this.ObterOperacoesTransporteAgrupadasPdfOperationCompleted, userState);
        }
        
        private void OnObterOperacoesTransporteAgrupadasPdfOperationCompleted(object arg)
        {
            if ((this.ObterOperacoesTransporteAgrupadasPdfCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterOperacoesTransporteAgrupadasPdfCompleted(this, new ObterOperacoesTransporteAgrupadasPdfCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.ipc.adm.br/efrete/pef/ObterOperacaoTransporte", RequestNamespace="http://schemas.ipc.adm.br/efrete/pef", ResponseNamespace="http://schemas.ipc.adm.br/efrete/pef", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects", IsNullable=true)]
        public ObterOperacaoTransporteResponse ObterOperacaoTransporte([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")] ObterOperacaoTransporteRequest ObterOperacaoTransporteRequest)
        {
            object[] results = this.Invoke("ObterOperacaoTransporte", new object[] {
                        ObterOperacaoTransporteRequest});
            return ((ObterOperacaoTransporteResponse)(results[0]));
        }
        
        /// <remarks />
        public void ObterOperacaoTransporteAsync(ObterOperacaoTransporteRequest ObterOperacaoTransporteRequest)
        {
            this.ObterOperacaoTransporteAsync(ObterOperacaoTransporteRequest, null);
        }
        
        /// <remarks />
        public void ObterOperacaoTransporteAsync(ObterOperacaoTransporteRequest ObterOperacaoTransporteRequest, object userState)
        {
            if ((this.ObterOperacaoTransporteOperationCompleted == null))
            {
                this.ObterOperacaoTransporteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterOperacaoTransporteOperationCompleted);
            }
            this.InvokeAsync("ObterOperacaoTransporte", new object[] {
                        ObterOperacaoTransporteRequest}, this.ObterOperacaoTransporteOperationCompleted, userState);
        }
        
        private void OnObterOperacaoTransporteOperationCompleted(object arg)
        {
            if ((this.ObterOperacaoTransporteCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterOperacaoTransporteCompleted(this, new ObterOperacaoTransporteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.ipc.adm.br/efrete/pef/AbonarQuebraDeFrete", RequestNamespace="http://schemas.ipc.adm.br/efrete/pef", ResponseNamespace="http://schemas.ipc.adm.br/efrete/pef", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects", IsNullable=true)]
        public AbonarQuebraDeFreteResponse AbonarQuebraDeFrete([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects", IsNullable=true)] AbonarQuebraDeFreteRequest AbonarQuebraDeFreteRequest)
        {
            object[] results = this.Invoke("AbonarQuebraDeFrete", new object[] {
                        AbonarQuebraDeFreteRequest});
            return ((AbonarQuebraDeFreteResponse)(results[0]));
        }
        
        /// <remarks />
        public void AbonarQuebraDeFreteAsync(AbonarQuebraDeFreteRequest AbonarQuebraDeFreteRequest)
        {
            this.AbonarQuebraDeFreteAsync(AbonarQuebraDeFreteRequest, null);
        }
        
        /// <remarks />
        public void AbonarQuebraDeFreteAsync(AbonarQuebraDeFreteRequest AbonarQuebraDeFreteRequest, object userState)
        {
            if ((this.AbonarQuebraDeFreteOperationCompleted == null))
            {
                this.AbonarQuebraDeFreteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAbonarQuebraDeFreteOperationCompleted);
            }
            this.InvokeAsync("AbonarQuebraDeFrete", new object[] {
                        AbonarQuebraDeFreteRequest}, this.AbonarQuebraDeFreteOperationCompleted, userState);
        }
        
        private void OnAbonarQuebraDeFreteOperationCompleted(object arg)
        {
            if ((this.AbonarQuebraDeFreteCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AbonarQuebraDeFreteCompleted(this, new AbonarQuebraDeFreteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.ipc.adm.br/efrete/pef/ObterTransacoes", RequestNamespace="http://schemas.ipc.adm.br/efrete/pef", ResponseNamespace="http://schemas.ipc.adm.br/efrete/pef", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects", IsNullable=true)]
        public ObterTransacoesResponse ObterTransacoes([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects", IsNullable=true)] ObterTransacoesRequest ObterTransacoesRequest)
        {
            object[] results = this.Invoke("ObterTransacoes", new object[] {
                        ObterTransacoesRequest});
            return ((ObterTransacoesResponse)(results[0]));
        }
        
        /// <remarks />
        public void ObterTransacoesAsync(ObterTransacoesRequest ObterTransacoesRequest)
        {
            this.ObterTransacoesAsync(ObterTransacoesRequest, null);
        }
        
        /// <remarks />
        public void ObterTransacoesAsync(ObterTransacoesRequest ObterTransacoesRequest, object userState)
        {
            if ((this.ObterTransacoesOperationCompleted == null))
            {
                this.ObterTransacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterTransacoesOperationCompleted);
            }
            this.InvokeAsync("ObterTransacoes", new object[] {
                        ObterTransacoesRequest}, this.ObterTransacoesOperationCompleted, userState);
        }
        
        private void OnObterTransacoesOperationCompleted(object arg)
        {
            if ((this.ObterTransacoesCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterTransacoesCompleted(this, new ObterTransacoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.ipc.adm.br/efrete/pef/ObterVinculoParaTransporte", RequestNamespace="http://schemas.ipc.adm.br/efrete/pef", ResponseNamespace="http://schemas.ipc.adm.br/efrete/pef", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects", IsNullable=true)]
        public ObterVinculoParaTransporteResponse ObterVinculoParaTransporte([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects", IsNullable=true)] ObterVinculoParaTransporteRequest ObterVinculoParaTransporteRequest)
        {
            object[] results = this.Invoke("ObterVinculoParaTransporte", new object[] {
                        ObterVinculoParaTransporteRequest});
            return ((ObterVinculoParaTransporteResponse)(results[0]));
        }
        
        /// <remarks />
        public void ObterVinculoParaTransporteAsync(ObterVinculoParaTransporteRequest ObterVinculoParaTransporteRequest)
        {
            this.ObterVinculoParaTransporteAsync(ObterVinculoParaTransporteRequest, null);
        }
        
        /// <remarks />
        public void ObterVinculoParaTransporteAsync(ObterVinculoParaTransporteRequest ObterVinculoParaTransporteRequest, object userState)
        {
            if ((this.ObterVinculoParaTransporteOperationCompleted == null))
            {
                this.ObterVinculoParaTransporteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterVinculoParaTransporteOperationCompleted);
            }
            this.InvokeAsync("ObterVinculoParaTransporte", new object[] {
                        ObterVinculoParaTransporteRequest}, this.ObterVinculoParaTransporteOperationCompleted, userState);
        }
        
        private void OnObterVinculoParaTransporteOperationCompleted(object arg)
        {
            if ((this.ObterVinculoParaTransporteCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterVinculoParaTransporteCompleted(this, new ObterVinculoParaTransporteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.ipc.adm.br/efrete/pef/ConsultaSituacaoTransportador", RequestNamespace="http://schemas.ipc.adm.br/efrete/pef", ResponseNamespace="http://schemas.ipc.adm.br/efrete/pef", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects", IsNullable=true)]
        public ConsultaSituacaoTransportadorResponse ConsultaSituacaoTransportador([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects", IsNullable=true)] ConsultaSituacaoTransportadorRequest ConsultaSituacaoTransportadorRequest)
        {
            object[] results = this.Invoke("ConsultaSituacaoTransportador", new object[] {
                        ConsultaSituacaoTransportadorRequest});
            return ((ConsultaSituacaoTransportadorResponse)(results[0]));
        }
        
        /// <remarks />
        public void ConsultaSituacaoTransportadorAsync(ConsultaSituacaoTransportadorRequest ConsultaSituacaoTransportadorRequest)
        {
            this.ConsultaSituacaoTransportadorAsync(ConsultaSituacaoTransportadorRequest, null);
        }
        
        /// <remarks />
        public void ConsultaSituacaoTransportadorAsync(ConsultaSituacaoTransportadorRequest ConsultaSituacaoTransportadorRequest, object userState)
        {
            if ((this.ConsultaSituacaoTransportadorOperationCompleted == null))
            {
                this.ConsultaSituacaoTransportadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultaSituacaoTransportadorOperationCompleted);
            }
            this.InvokeAsync("ConsultaSituacaoTransportador", new object[] {
                        ConsultaSituacaoTransportadorRequest}, this.ConsultaSituacaoTransportadorOperationCompleted, userState);
        }
        
        private void OnConsultaSituacaoTransportadorOperationCompleted(object arg)
        {
            if ((this.ConsultaSituacaoTransportadorCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultaSituacaoTransportadorCompleted(this, new ConsultaSituacaoTransportadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.ipc.adm.br/efrete/pef/ObterCodigoIdentificacaoOperacaoTransportePorIdOperacaoCliente", RequestNamespace="http://schemas.ipc.adm.br/efrete/pef", ResponseNamespace="http://schemas.ipc.adm.br/efrete/pef", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects", IsNullable=true)]
        public ObterCodigoIdentificacaoOperacaoTransportePorIdOperacaoClienteResponse ObterCodigoIdentificacaoOperacaoTransportePorIdOperacaoCliente([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects", IsNullable=true)] ObterCodigoIdentificacaoOperacaoTransportePorIdOperacaoClienteRequest ObterCodigoIdentificacaoOperacaoTransportePorIdOperacaoClienteRequest)
        {
            object[] results = this.Invoke("ObterCodigoIdentificacaoOperacaoTransportePorIdOperacaoCliente", new object[] {
                        ObterCodigoIdentificacaoOperacaoTransportePorIdOperacaoClienteRequest});
            return ((ObterCodigoIdentificacaoOperacaoTransportePorIdOperacaoClienteResponse)(results[0]));
        }
        
        /// <remarks />
        public void ObterCodigoIdentificacaoOperacaoTransportePorIdOperacaoClienteAsync(ObterCodigoIdentificacaoOperacaoTransportePorIdOperacaoClienteRequest ObterCodigoIdentificacaoOperacaoTransportePorIdOperacaoClienteRequest)
        {
            this.ObterCodigoIdentificacaoOperacaoTransportePorIdOperacaoClienteAsync(ObterCodigoIdentificacaoOperacaoTransportePorIdOperacaoClienteRequest, null);
        }
        
        /// <remarks />
        public void ObterCodigoIdentificacaoOperacaoTransportePorIdOperacaoClienteAsync(ObterCodigoIdentificacaoOperacaoTransportePorIdOperacaoClienteRequest ObterCodigoIdentificacaoOperacaoTransportePorIdOperacaoClienteRequest, object userState)
        {
            if ((this.ObterCodigoIdentificacaoOperacaoTransportePorIdOperacaoClienteOperationCompleted == null))
            {
                this.ObterCodigoIdentificacaoOperacaoTransportePorIdOperacaoClienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterCodigoIdentificacaoOperacaoTransportePorIdOperacaoClienteOperationCompleted);
            }
            this.InvokeAsync("ObterCodigoIdentificacaoOperacaoTransportePorIdOperacaoCliente", new object[] {
                        ObterCodigoIdentificacaoOperacaoTransportePorIdOperacaoClienteRequest}, this.ObterCodigoIdentificacaoOperacaoTransportePorIdOperacaoClienteOperationCompleted, userState);
        }
        
        private void OnObterCodigoIdentificacaoOperacaoTransportePorIdOperacaoClienteOperationCompleted(object arg)
        {
            if ((this.ObterCodigoIdentificacaoOperacaoTransportePorIdOperacaoClienteCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterCodigoIdentificacaoOperacaoTransportePorIdOperacaoClienteCompleted(this, new ObterCodigoIdentificacaoOperacaoTransportePorIdOperacaoClienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.ipc.adm.br/efrete/pef/RegistrarQuantidadeDaMercadoriaNoDesembarque", RequestNamespace="http://schemas.ipc.adm.br/efrete/pef", ResponseNamespace="http://schemas.ipc.adm.br/efrete/pef", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects", IsNullable=true)]
        public RegistrarQuantidadeDaMercadoriaNoDesembarqueResponse RegistrarQuantidadeDaMercadoriaNoDesembarque([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")] RegistrarQuantidadeDaMercadoriaNoDesembarqueRequest RegistrarQuantidadeDaMercadoriaNoDesembarqueRequest)
        {
            object[] results = this.Invoke("RegistrarQuantidadeDaMercadoriaNoDesembarque", new object[] {
                        RegistrarQuantidadeDaMercadoriaNoDesembarqueRequest});
            return ((RegistrarQuantidadeDaMercadoriaNoDesembarqueResponse)(results[0]));
        }
        
        /// <remarks />
        public void RegistrarQuantidadeDaMercadoriaNoDesembarqueAsync(RegistrarQuantidadeDaMercadoriaNoDesembarqueRequest RegistrarQuantidadeDaMercadoriaNoDesembarqueRequest)
        {
            this.RegistrarQuantidadeDaMercadoriaNoDesembarqueAsync(RegistrarQuantidadeDaMercadoriaNoDesembarqueRequest, null);
        }
        
        /// <remarks />
        public void RegistrarQuantidadeDaMercadoriaNoDesembarqueAsync(RegistrarQuantidadeDaMercadoriaNoDesembarqueRequest RegistrarQuantidadeDaMercadoriaNoDesembarqueRequest, object userState)
        {
            if ((this.RegistrarQuantidadeDaMercadoriaNoDesembarqueOperationCompleted == null))
            {
                this.RegistrarQuantidadeDaMercadoriaNoDesembarqueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistrarQuantidadeDaMercadoriaNoDesembarqueOperationCompleted);
            }
            this.InvokeAsync("RegistrarQuantidadeDaMercadoriaNoDesembarque", new object[] {
                        RegistrarQuantidadeDaMercadoriaNoDesembarqueRequest}, this.RegistrarQuantidadeDaMercadoriaNoDesembarqueOperationCompleted, userState);
        }
        
        private void OnRegistrarQuantidadeDaMercadoriaNoDesembarqueOperationCompleted(object arg)
        {
            if ((this.RegistrarQuantidadeDaMercadoriaNoDesembarqueCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegistrarQuantidadeDaMercadoriaNoDesembarqueCompleted(this, new RegistrarQuantidadeDaMercadoriaNoDesembarqueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.ipc.adm.br/efrete/pef/RegistrarPagamento", RequestNamespace="http://schemas.ipc.adm.br/efrete/pef", ResponseNamespace="http://schemas.ipc.adm.br/efrete/pef", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects", IsNullable=true)]
        public RegistrarPagamentoResponse RegistrarPagamento([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")] RegistrarPagamentoRequest RegistrarPagamentoRequest)
        {
            object[] results = this.Invoke("RegistrarPagamento", new object[] {
                        RegistrarPagamentoRequest});
            return ((RegistrarPagamentoResponse)(results[0]));
        }
        
        /// <remarks />
        public void RegistrarPagamentoAsync(RegistrarPagamentoRequest RegistrarPagamentoRequest)
        {
            this.RegistrarPagamentoAsync(RegistrarPagamentoRequest, null);
        }
        
        /// <remarks />
        public void RegistrarPagamentoAsync(RegistrarPagamentoRequest RegistrarPagamentoRequest, object userState)
        {
            if ((this.RegistrarPagamentoOperationCompleted == null))
            {
                this.RegistrarPagamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistrarPagamentoOperationCompleted);
            }
            this.InvokeAsync("RegistrarPagamento", new object[] {
                        RegistrarPagamentoRequest}, this.RegistrarPagamentoOperationCompleted, userState);
        }
        
        private void OnRegistrarPagamentoOperationCompleted(object arg)
        {
            if ((this.RegistrarPagamentoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegistrarPagamentoCompleted(this, new RegistrarPagamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.ipc.adm.br/efrete/pef/RegistrarPagamentoQuitacao", RequestNamespace="http://schemas.ipc.adm.br/efrete/pef", ResponseNamespace="http://schemas.ipc.adm.br/efrete/pef", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects", IsNullable=true)]
        public RegistrarPagamentoQuitacaoResponse RegistrarPagamentoQuitacao([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")] RegistrarPagamentoQuitacaoRequest RegistrarPagamentoQuitacaoRequest)
        {
            object[] results = this.Invoke("RegistrarPagamentoQuitacao", new object[] {
                        RegistrarPagamentoQuitacaoRequest});
            return ((RegistrarPagamentoQuitacaoResponse)(results[0]));
        }
        
        /// <remarks />
        public void RegistrarPagamentoQuitacaoAsync(RegistrarPagamentoQuitacaoRequest RegistrarPagamentoQuitacaoRequest)
        {
            this.RegistrarPagamentoQuitacaoAsync(RegistrarPagamentoQuitacaoRequest, null);
        }
        
        /// <remarks />
        public void RegistrarPagamentoQuitacaoAsync(RegistrarPagamentoQuitacaoRequest RegistrarPagamentoQuitacaoRequest, object userState)
        {
            if ((this.RegistrarPagamentoQuitacaoOperationCompleted == null))
            {
                this.RegistrarPagamentoQuitacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistrarPagamentoQuitacaoOperationCompleted);
            }
            this.InvokeAsync("RegistrarPagamentoQuitacao", new object[] {
                        RegistrarPagamentoQuitacaoRequest}, this.RegistrarPagamentoQuitacaoOperationCompleted, userState);
        }
        
        private void OnRegistrarPagamentoQuitacaoOperationCompleted(object arg)
        {
            if ((this.RegistrarPagamentoQuitacaoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegistrarPagamentoQuitacaoCompleted(this, new RegistrarPagamentoQuitacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.ipc.adm.br/efrete/pef/AlterarEntregaDocumentacao", RequestNamespace="http://schemas.ipc.adm.br/efrete/pef", ResponseNamespace="http://schemas.ipc.adm.br/efrete/pef", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects", IsNullable=true)]
        public AlterarEntregaDocumentacaoResponse AlterarEntregaDocumentacao([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")] AlterarEntregaDocumentacaoRequest AlterarEntregaDocumentacaoRequest)
        {
            object[] results = this.Invoke("AlterarEntregaDocumentacao", new object[] {
                        AlterarEntregaDocumentacaoRequest});
            return ((AlterarEntregaDocumentacaoResponse)(results[0]));
        }
        
        /// <remarks />
        public void AlterarEntregaDocumentacaoAsync(AlterarEntregaDocumentacaoRequest AlterarEntregaDocumentacaoRequest)
        {
            this.AlterarEntregaDocumentacaoAsync(AlterarEntregaDocumentacaoRequest, null);
        }
        
        /// <remarks />
        public void AlterarEntregaDocumentacaoAsync(AlterarEntregaDocumentacaoRequest AlterarEntregaDocumentacaoRequest, object userState)
        {
            if ((this.AlterarEntregaDocumentacaoOperationCompleted == null))
            {
                this.AlterarEntregaDocumentacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlterarEntregaDocumentacaoOperationCompleted);
            }
            this.InvokeAsync("AlterarEntregaDocumentacao", new object[] {
                        AlterarEntregaDocumentacaoRequest}, this.AlterarEntregaDocumentacaoOperationCompleted, userState);
        }
        
        private void OnAlterarEntregaDocumentacaoOperationCompleted(object arg)
        {
            if ((this.AlterarEntregaDocumentacaoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AlterarEntregaDocumentacaoCompleted(this, new AlterarEntregaDocumentacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.ipc.adm.br/efrete/pef/AdicionarValeFrete", RequestNamespace="http://schemas.ipc.adm.br/efrete/pef", ResponseNamespace="http://schemas.ipc.adm.br/efrete/pef", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects", IsNullable=true)]
        public AdicionarValeFreteResponse AdicionarValeFrete([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")] AdicionarValeFreteRequest AdicionarValeFreteRequest)
        {
            object[] results = this.Invoke("AdicionarValeFrete", new object[] {
                        AdicionarValeFreteRequest});
            return ((AdicionarValeFreteResponse)(results[0]));
        }
        
        /// <remarks />
        public void AdicionarValeFreteAsync(AdicionarValeFreteRequest AdicionarValeFreteRequest)
        {
            this.AdicionarValeFreteAsync(AdicionarValeFreteRequest, null);
        }
        
        /// <remarks />
        public void AdicionarValeFreteAsync(AdicionarValeFreteRequest AdicionarValeFreteRequest, object userState)
        {
            if ((this.AdicionarValeFreteOperationCompleted == null))
            {
                this.AdicionarValeFreteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdicionarValeFreteOperationCompleted);
            }
            this.InvokeAsync("AdicionarValeFrete", new object[] {
                        AdicionarValeFreteRequest}, this.AdicionarValeFreteOperationCompleted, userState);
        }
        
        private void OnAdicionarValeFreteOperationCompleted(object arg)
        {
            if ((this.AdicionarValeFreteCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AdicionarValeFreteCompleted(this, new AdicionarValeFreteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.ipc.adm.br/efrete/pef/ConsultarTipoCarga", RequestNamespace="http://schemas.ipc.adm.br/efrete/pef", ResponseNamespace="http://schemas.ipc.adm.br/efrete/pef", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects", IsNullable=true)]
        public ConsultarTipoCargaResponse ConsultarTipoCarga([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")] ConsultarTipoCargaRequest ConsultarTipoCargaRequest)
        {
            object[] results = this.Invoke("ConsultarTipoCarga", new object[] {
                        ConsultarTipoCargaRequest});
            return ((ConsultarTipoCargaResponse)(results[0]));
        }
        
        /// <remarks />
        public void ConsultarTipoCargaAsync(ConsultarTipoCargaRequest ConsultarTipoCargaRequest)
        {
            this.ConsultarTipoCargaAsync(ConsultarTipoCargaRequest, null);
        }
        
        /// <remarks />
        public void ConsultarTipoCargaAsync(ConsultarTipoCargaRequest ConsultarTipoCargaRequest, object userState)
        {
            if ((this.ConsultarTipoCargaOperationCompleted == null))
            {
                this.ConsultarTipoCargaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultarTipoCargaOperationCompleted);
            }
            this.InvokeAsync("ConsultarTipoCarga", new object[] {
                        ConsultarTipoCargaRequest}, this.ConsultarTipoCargaOperationCompleted, userState);
        }
        
        private void OnConsultarTipoCargaOperationCompleted(object arg)
        {
            if ((this.ConsultarTipoCargaCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultarTipoCargaCompleted(this, new ConsultarTipoCargaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks />
        public new void CancelAsync(object userState)
        {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url)
        {
            if (((url == null) 
                        || (url == string.Empty)))
            {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0)))
            {
                return true;
            }
            return false;
        }
    }
}
